/*
 * Opens report print windows from the main form's report menu. Every handler with a body follows
 * the same sequence. It asks CommonInfo.LoginHasAppsRights with the "Z" code whether the login may
 * go on, closes the F_PrintFR window that CommonInfo.FindFormOpen returns for that name, and
 * builds a new F_PrintFR for one value of its zest enumeration. It then appends the clicked menu
 * item's caption to the title, sets a ReportFriendlyName string and shows the window as an MDI
 * child of this form. The handlers share no state with each other; the only field of this form
 * they read is _RokObr, and only one handler passes it on.
 */
using System;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
    public partial class F_Main : Form
    {
        #region "Moduły w aplikacji"
        /// <summary>
        /// Opens the print window for zest.fk_RejWplaty. The steps run in a fixed order. The rights
        /// check gates everything, and the window the lookup finds is closed before the new one is
        /// built. All properties are set before Show, so the window is configured when it first
        /// appears. The handlers below repeat these lines and differ only in the zest value, the
        /// friendly name and, in one case, an extra year property.
        /// </summary>
        private void mnuZest_RejW_Click(object sender, EventArgs e)
        {
            // When LoginHasAppsRights returns false, nothing else runs. No window is closed and
            // none is opened, so a user who is refused keeps whatever print window was already
            // open.
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                // The lookup result goes through a direct cast. A null result passes through
                // unchanged when no window is found, but a found form of any other type would
                // raise InvalidCastException here.
                FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)lanroVio.CommonInfo.FindFormOpen("F_PrintFR");
                // Closing first means that choosing another report replaces the print window the
                // lookup found, instead of leaving two side by side. The same variable is then
                // reused for the new instance.
                if (frm != null) frm.Close();
                // The zest value given to the constructor is what picks the report; across the
                // handlers this argument and the friendly name are the main things that change.
                frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_RejWplaty);
                // Appends three spaces and the clicked item's caption to whatever title the
                // constructor set; for example, base title T and caption C give "T   C". The
                // sender has to be a ToolStripMenuItem: for any other sender the as-cast yields
                // null and reading Text throws NullReferenceException.
                frm.Text += "   " + ((sender as ToolStripMenuItem).Text);
                // ReportFriendlyName is set as its own literal, apart from the zest value. Here it
                // is "RejWplaty"; other handlers choose strings that do not always match the enum
                // member's suffix.
                frm.ReportFriendlyName = "RejWplaty";
                // Setting MdiParent before Show makes the report open as a child inside this main
                // window rather than as a separate top-level window.
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// Same sequence as the handler above, for zest.fk_RejMkWplaty with the friendly name
        /// "RejMKWplaty". The letter case of that name differs from the enum member, since each
        /// string is typed out separately.
        /// </summary>
        private void mnuZest_RejMkW_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)lanroVio.CommonInfo.FindFormOpen("F_PrintFR");
                if (frm != null) frm.Close();
                frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_RejMkWplaty);
                frm.Text += "   " + ((sender as ToolStripMenuItem).Text);
                frm.ReportFriendlyName = "RejMKWplaty";
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// Opens zest.fk_RejZOSS under the friendly name "RejZbSpOSS". The two values are set
        /// independently, so renaming one leaves the other unchanged.
        /// </summary>
        private void mnuZest_RejZSOss_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)lanroVio.CommonInfo.FindFormOpen("F_PrintFR");
                if (frm != null) frm.Close();
                frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_RejZOSS);
                frm.Text += "   " + ((sender as ToolStripMenuItem).Text);
                frm.ReportFriendlyName = "RejZbSpOSS";
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// Opens zest.fk_RejSOSS under the friendly name "RejSzczSpOSS". As with every handler
        /// here, a failed rights check leaves the screen as it was.
        /// </summary>
        private void mnuZest_RejSSOss_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)lanroVio.CommonInfo.FindFormOpen("F_PrintFR");
                if (frm != null) frm.Close();
                frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_RejSOSS);
                frm.Text += "   " + ((sender as ToolStripMenuItem).Text);
                frm.ReportFriendlyName = "RejSzczSpOSS";
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// Opens zest.fk_Zest1ObrKontr. Unlike most handlers, its friendly name is a phrase with
        /// spaces rather than an identifier-style word.
        /// </summary>
        private void mnuZest_ObrotyKontrah_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)lanroVio.CommonInfo.FindFormOpen("F_PrintFR");
                if (frm != null) frm.Close();
                frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_Zest1ObrKontr);
                frm.Text += "   " + ((sender as ToolStripMenuItem).Text);
                frm.ReportFriendlyName = "Zestawienie obrotów kontrahentami";
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// Opens zest.fk_ZapisyD with friendly name "ZapisyD". The ZapisyW, ZapisyKOE and ZapisyOE
        /// handlers that follow are the same apart from these two values.
        /// </summary>
        private void mnuZest_ZapisyD_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)lanroVio.CommonInfo.FindFormOpen("F_PrintFR");
                if (frm != null) frm.Close();
                frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_ZapisyD);
                frm.Text += "   " + ((sender as ToolStripMenuItem).Text);
                frm.ReportFriendlyName = "ZapisyD";
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// Opens zest.fk_ZapisyW with friendly name "ZapisyW". Its title ends with the caption of
        /// whichever menu item raised the click.
        /// </summary>
        private void mnuZest_ZapisyW_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)lanroVio.CommonInfo.FindFormOpen("F_PrintFR");
                if (frm != null) frm.Close();
                frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_ZapisyW);
                frm.Text += "   " + ((sender as ToolStripMenuItem).Text);
                frm.ReportFriendlyName = "ZapisyW";
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// Opens zest.fk_ZapisyKOE with friendly name "ZapisyKOE", after closing any print window
        /// the lookup returns.
        /// </summary>
        private void mnuZest_ZapisyKOE_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)lanroVio.CommonInfo.FindFormOpen("F_PrintFR");
                if (frm != null) frm.Close();
                frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_ZapisyKOE);
                frm.Text += "   " + ((sender as ToolStripMenuItem).Text);
                frm.ReportFriendlyName = "ZapisyKOE";
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Opens zest.fk_ZapisyOE with friendly name "ZapisyOE", shown as a child window of this
        /// form.
        /// </summary>
        private void mnuZest_ZapisyOE_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)lanroVio.CommonInfo.FindFormOpen("F_PrintFR");
                if (frm != null) frm.Close();
                frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_ZapisyOE);
                frm.Text += "   " + ((sender as ToolStripMenuItem).Text);
                frm.ReportFriendlyName = "ZapisyOE";
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Despite the ZapisyJN1 handler name, this handler opens zest.fk_ObrotyJN under the
        /// friendly name "ObrotyJN". The handler name does not tell which report it selects.
        /// </summary>
        private void mnuZest_ZapisyJN1_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)lanroVio.CommonInfo.FindFormOpen("F_PrintFR");
                if (frm != null) frm.Close();
                frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_ObrotyJN);
                frm.Text += "   " + ((sender as ToolStripMenuItem).Text);
                frm.ReportFriendlyName = "ObrotyJN";
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// Despite the ZapisyJN2 handler name, this handler opens zest.fk_DokJN under the friendly
        /// name "DokJN".
        /// </summary>
        private void mnuZest_ZapisyJN2_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)lanroVio.CommonInfo.FindFormOpen("F_PrintFR");
                if (frm != null) frm.Close();
                frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_DokJN);
                frm.Text += "   " + ((sender as ToolStripMenuItem).Text);
                frm.ReportFriendlyName = "DokJN";
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Opens zest.fk_ZapisyKontr with friendly name "ZapisyKontr", following the same check,
        /// close, build and show order.
        /// </summary>
        private void mnuZest_ZapisyKontr_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)lanroVio.CommonInfo.FindFormOpen("F_PrintFR");
                if (frm != null) frm.Close();
                frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_ZapisyKontr);
                frm.Text += "   " + ((sender as ToolStripMenuItem).Text);
                frm.ReportFriendlyName = "ZapisyKontr";
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// The numbers in the NalZob handler names do not appear in the zest values they select.
        /// NalZob1 opens zest.fk_NalZobUO with friendly name "NalZobUO".
        /// </summary>
        private void mnuZest_NalZob1_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)lanroVio.CommonInfo.FindFormOpen("F_PrintFR");
                if (frm != null) frm.Close();
                frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_NalZobUO);
                frm.Text += "   " + ((sender as ToolStripMenuItem).Text);
                frm.ReportFriendlyName = "NalZobUO";
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// NalZob2 opens zest.fk_NalZobUS with friendly name "NalZobUS"; apart from those values it
        /// matches NalZob1.
        /// </summary>
        private void mnuZest_NalZob2_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)lanroVio.CommonInfo.FindFormOpen("F_PrintFR");
                if (frm != null) frm.Close();
                frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_NalZobUS);
                frm.Text += "   " + ((sender as ToolStripMenuItem).Text);
                frm.ReportFriendlyName = "NalZobUS";
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// NalZob3 opens zest.fk_NalZobS with friendly name "NalZobS".
        /// </summary>
        private void mnuZest_NalZob3_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)lanroVio.CommonInfo.FindFormOpen("F_PrintFR");
                if (frm != null) frm.Close();
                frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_NalZobS);
                frm.Text += "   " + ((sender as ToolStripMenuItem).Text);
                frm.ReportFriendlyName = "NalZobS";
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// NalZob4 opens zest.fk_NalZobPU with friendly name "NalZobPU".
        /// </summary>
        private void mnuZest_NalZob4_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)lanroVio.CommonInfo.FindFormOpen("F_PrintFR");
                if (frm != null) frm.Close();
                frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_NalZobPU);
                frm.Text += "   " + ((sender as ToolStripMenuItem).Text);
                frm.ReportFriendlyName = "NalZobPU";
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// NalZob5 opens zest.fk_NalZobPS with friendly name "NalZobPS". It is the only handler in
        /// this region that passes a field of this form into the print window.
        /// </summary>
        private void mnuZest_NalZob5_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)lanroVio.CommonInfo.FindFormOpen("F_PrintFR");
                if (frm != null) frm.Close();
                frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_NalZobPS);
                // Copies this form's _RokObr into CurrRokObr before Show, so the value is already
                // set when the window's Load event runs on first display.
                frm.CurrRokObr = _RokObr;
                frm.Text += "   " + ((sender as ToolStripMenuItem).Text);
                frm.ReportFriendlyName = "NalZobPS";
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// NalZob6 opens zest.fk_NalZobZ with friendly name "NalZobZ".
        /// </summary>
        private void mnuZest_NalZob6_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)lanroVio.CommonInfo.FindFormOpen("F_PrintFR");
                if (frm != null) frm.Close();
                frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_NalZobZ);
                frm.Text += "   " + ((sender as ToolStripMenuItem).Text);
                frm.ReportFriendlyName = "NalZobZ";
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// NalZob7 opens zest.fk_NalZobKomp with friendly name "NalZobKomp".
        /// </summary>
        private void mnuZest_NalZob7_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)lanroVio.CommonInfo.FindFormOpen("F_PrintFR");
                if (frm != null) frm.Close();
                frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_NalZobKomp);
                frm.Text += "   " + ((sender as ToolStripMenuItem).Text);
                frm.ReportFriendlyName = "NalZobKomp";
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// NalZob8 opens zest.fk_NalZobFakt with friendly name "NalZobFakt".
        /// </summary>
        private void mnuZest_NalZob8_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)lanroVio.CommonInfo.FindFormOpen("F_PrintFR");
                if (frm != null) frm.Close();
                frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_NalZobFakt);
                frm.Text += "   " + ((sender as ToolStripMenuItem).Text);
                frm.ReportFriendlyName = "NalZobFakt";
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// NalZob9 opens zest.fk_NalZobWpl with friendly name "NalZobWpl".
        /// </summary>
        private void mnuZest_NalZob9_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)lanroVio.CommonInfo.FindFormOpen("F_PrintFR");
                if (frm != null) frm.Close();
                frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_NalZobWpl);
                frm.Text += "   " + ((sender as ToolStripMenuItem).Text);
                frm.ReportFriendlyName = "NalZobWpl";
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// NalZob10 opens zest.fk_NalZobOds with friendly name "NalZobOds".
        /// </summary>
        private void mnuZest_NalZob10_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)lanroVio.CommonInfo.FindFormOpen("F_PrintFR");
                if (frm != null) frm.Close();
                frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_NalZobOds);
                frm.Text += "   " + ((sender as ToolStripMenuItem).Text);
                frm.ReportFriendlyName = "NalZobOds";
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// NalZob11 opens zest.fk_NalZobWal with friendly name "NalZobWal".
        /// </summary>
        private void mnuZest_NalZob11_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)lanroVio.CommonInfo.FindFormOpen("F_PrintFR");
                if (frm != null) frm.Close();
                frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_NalZobWal);
                frm.Text += "   " + ((sender as ToolStripMenuItem).Text);
                frm.ReportFriendlyName = "NalZobWal";
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// NalZob12 opens zest.fk_NalZobRoznK with friendly name "NalZobRoznK".
        /// </summary>
        private void mnuZest_NalZob12_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)lanroVio.CommonInfo.FindFormOpen("F_PrintFR");
                if (frm != null) frm.Close();
                frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_NalZobRoznK);
                frm.Text += "   " + ((sender as ToolStripMenuItem).Text);
                frm.ReportFriendlyName = "NalZobRoznK";
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// NalZob13 selects zest.fk_FaktSpZapl. That member lacks the NalZob prefix its neighbours
        /// share, and the friendly name "FaktSpZapl" follows the enum member.
        /// </summary>
        private void mnuZest_NalZob13_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)lanroVio.CommonInfo.FindFormOpen("F_PrintFR");
                if (frm != null) frm.Close();
                frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_FaktSpZapl);
                frm.Text += "   " + ((sender as ToolStripMenuItem).Text);
                frm.ReportFriendlyName = "FaktSpZapl";
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// NalZob14_1 opens zest.fk_PotwSaldZ with friendly name "WezwanieDoPotwierdzeniaSald".
        /// </summary>
        private void mnuZest_NalZob14_1_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)lanroVio.CommonInfo.FindFormOpen("F_PrintFR");
                if (frm != null) frm.Close();
                frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_PotwSaldZ);
                frm.Text += "   " + ((sender as ToolStripMenuItem).Text);
                frm.ReportFriendlyName = "WezwanieDoPotwierdzeniaSald";
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// NalZob14_2 opens zest.fk_PotwSaldW with friendly name "WezwanieDoPotwierdzeniaSald".
        /// </summary>
        private void mnuZest_NalZob14_2_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)lanroVio.CommonInfo.FindFormOpen("F_PrintFR");
                if (frm != null) frm.Close();
                frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_PotwSaldW);
                frm.Text += "   " + ((sender as ToolStripMenuItem).Text);
                frm.ReportFriendlyName = "WezwanieDoPotwierdzeniaSald";
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// NalZob14_3 opens zest.fk_ZestPotwSald with friendly name "ZestawieniePotwierdzeniaSald".
        /// </summary>
        private void mnuZest_NalZob14_3_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)lanroVio.CommonInfo.FindFormOpen("F_PrintFR");
                if (frm != null) frm.Close();
                frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_ZestPotwSald);
                frm.Text += "   " + ((sender as ToolStripMenuItem).Text);
                frm.ReportFriendlyName = "ZestawieniePotwierdzeniaSald";
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// Opens zest.fk_NalZapl1Rok under "NalZaplRokWer1". The next handler is identical except
        /// that it selects the second variant.
        /// </summary>
        private void mnuZest_NalZob15_2022_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)lanroVio.CommonInfo.FindFormOpen("F_PrintFR");
                if (frm != null) frm.Close();
                frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_NalZapl1Rok);
                frm.Text += "   " + ((sender as ToolStripMenuItem).Text);
                frm.ReportFriendlyName = "NalZaplRokWer1";
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// Opens zest.fk_NalZapl2Rok under "NalZaplRokWer2". It differs from the handler above only
        /// in those two values.
        /// </summary>
        private void mnuZest_NalZob15_2023_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)lanroVio.CommonInfo.FindFormOpen("F_PrintFR");
                if (frm != null) frm.Close();
                frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_NalZapl2Rok);
                frm.Text += "   " + ((sender as ToolStripMenuItem).Text);
                frm.ReportFriendlyName = "NalZaplRokWer2";
                frm.MdiParent = this;
                frm.Show();
            }
        }
        private void mnuZest_NalZob16_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Opens zest.fk_NalZapl1PRok under "NalZaplPRok_V1"; the first of a pair of handlers that
        /// differ only by the digit in the zest value and the friendly name suffix.
        /// </summary>
        private void mnuZest_NalZob16_Wersja1_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)lanroVio.CommonInfo.FindFormOpen("F_PrintFR");
                if (frm != null) frm.Close();
                frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_NalZapl1PRok);
                frm.Text += "   " + ((sender as ToolStripMenuItem).Text);
                frm.ReportFriendlyName = "NalZaplPRok_V1";
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// Opens zest.fk_NalZapl2PRok under "NalZaplPRok_V2", the second handler of the pair above.
        /// </summary>
        private void mnuZest_NalZob16_Wersja2_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)lanroVio.CommonInfo.FindFormOpen("F_PrintFR");
                if (frm != null) frm.Close();
                frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_NalZapl2PRok);
                frm.Text += "   " + ((sender as ToolStripMenuItem).Text);
                frm.ReportFriendlyName = "NalZaplPRok_V2";
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// Opens zest.fk_NalFaktRok with friendly name "NalFaktRok".
        /// </summary>
        private void mnuZest_NalZob17_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)lanroVio.CommonInfo.FindFormOpen("F_PrintFR");
                if (frm != null) frm.Close();
                frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_NalFaktRok);
                frm.Text += "   " + ((sender as ToolStripMenuItem).Text);
                frm.ReportFriendlyName = "NalFaktRok";
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// Opens zest.fk_NalFakt1RokNas with friendly name "NalFaktRokNast", a string that does not
        /// match the enum member's spelling.
        /// </summary>
        private void mnuZest_NalZob18_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)lanroVio.CommonInfo.FindFormOpen("F_PrintFR");
                if (frm != null) frm.Close();
                frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_NalFakt1RokNas);
                frm.Text += "   " + ((sender as ToolStripMenuItem).Text);
                frm.ReportFriendlyName = "NalFaktRokNast";
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// Opens zest.fk_PozRoz with friendly name "PozRoz".
        /// </summary>
        private void mnuZest_PozRoz_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)lanroVio.CommonInfo.FindFormOpen("F_PrintFR");
                if (frm != null) frm.Close();
                frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_PozRoz);
                frm.Text += "   " + ((sender as ToolStripMenuItem).Text);
                frm.ReportFriendlyName = "PozRoz";
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// Koszty1 opens zest.fk_KosztyR with friendly name "KosztyR".
        /// </summary>
        private void mnuZest_Koszty1_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)lanroVio.CommonInfo.FindFormOpen("F_PrintFR");
                if (frm != null) frm.Close();
                frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_KosztyR);
                frm.Text += "   " + ((sender as ToolStripMenuItem).Text);
                frm.ReportFriendlyName = "KosztyR";
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// Koszty2 opens zest.fk_KosztyK with friendly name "KosztyK".
        /// </summary>
        private void mnuZest_Koszty2_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)lanroVio.CommonInfo.FindFormOpen("F_PrintFR");
                if (frm != null) frm.Close();
                frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_KosztyK);
                frm.Text += "   " + ((sender as ToolStripMenuItem).Text);
                frm.ReportFriendlyName = "KosztyK";
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// Koszty3 opens zest.fk_Koszty45 with friendly name "Koszty45".
        /// </summary>
        private void mnuZest_Koszty3_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)lanroVio.CommonInfo.FindFormOpen("F_PrintFR");
                if (frm != null) frm.Close();
                frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_Koszty45);
                frm.Text += "   " + ((sender as ToolStripMenuItem).Text);
                frm.ReportFriendlyName = "Koszty45";
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// Koszty4 selects zest.fk_Niezg45 under friendly name "Niezg45", although its handler name
        /// follows the Koszty numbering.
        /// </summary>
        private void mnuZest_Koszty4_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)lanroVio.CommonInfo.FindFormOpen("F_PrintFR");
                if (frm != null) frm.Close();
                frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_Niezg45);
                frm.Text += "   " + ((sender as ToolStripMenuItem).Text);
                frm.ReportFriendlyName = "Niezg45";
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Opens zest.fk_Dziennik with friendly name "Dziennik". Like every handler here, it closes
        /// the print window the lookup returns before showing its own.
        /// </summary>
        private void mnuZest_Dziennik_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)lanroVio.CommonInfo.FindFormOpen("F_PrintFR");
                if (frm != null) frm.Close();
                frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_Dziennik);
                frm.Text += "   " + ((sender as ToolStripMenuItem).Text);
                frm.ReportFriendlyName = "Dziennik";
                frm.MdiParent = this;
                frm.Show();
            }
        }

        #endregion
    }
}
