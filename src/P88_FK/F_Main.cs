/*
 * Main MDI window event handlers. When the form is first shown it restores saved layout, calls
 * StartApplication and, unless the login type is Serwis, calls ZmianyInfo. Most menu items first
 * check a rights letter with CommonInfo.LoginHasAppsRights. They then either reuse a child window
 * found by name through CommonInfo.FindFormOpen or create one as an MDI child of this form. Report
 * items instead close any open F_PrintFR and always build a new one for the chosen report.
 * Parameters and connection can be changed only while this is the sole open form, closing asks for
 * confirmation only while _loggedIn is set, and window settings are saved once the form has
 * closed.
 */
using FastReport;
using sellaVex;
using lanroVio;
using PdfiumViewer;
using TorsaTec;
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace P88_FK
{
    public partial class F_Main : Form
    {
        #region Zdarzenia i ich obsługa

        /// <summary>
        /// FormClosed runs only when FormClosing was not cancelled, so settings are saved only on a
        /// real close. Application.Exit then closes every remaining window and ends the message
        /// loop.
        /// </summary>
        private void F_Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Settings are saved before Application.Exit, while this form still holds the size and
            // position the user left it in.
            formSettings.SaveSettings(this);
            Application.Exit();
        }

        /// <summary>
        /// The confirmation depends on _loggedIn. When it is false the close goes through with no
        /// prompt.
        /// </summary>
        private void F_Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this._loggedIn)
            {
                // Answering No sets e.Cancel to true, which keeps the window open. Because the
                // Close menu item also raises this event, it is guarded the same way.
                if (MsgBox.Show("Czy na pewno chcesz zakończyć pracę?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    e.Cancel = false;
                else
                    e.Cancel = true;
            }
            else
                e.Cancel = false;
        }

        /// <summary>
        /// Refresh invalidates the form and its child controls and repaints them at once, so the
        /// layout is redrawn on every size change rather than on a later paint.
        /// </summary>
        private void F_Main_Resize(object sender, EventArgs e)
        {
            this.Refresh();
        }

        /// <summary>
        /// Shown is raised once, after the form is first displayed, so the saved settings are
        /// applied to a window that already exists on screen.
        /// </summary>
        private void F_Main_Shown(object sender, EventArgs e)
        {
            formSettings.ApplySettings(this);
            // The version is appended to the designer title. Because Shown is raised only once,
            // the suffix is not repeated.
            this.Text = this.Text + " wersja " + CommonInfo.AppVersion;
            // StartApplication is also called from the change-connection item. Here it runs before
            // the login type is tested below.
            StartApplication();

            // For a Serwis login the startup call to ZmianyInfo is skipped. The help menu still
            // calls it, with the arguments (true, false) instead of (false, true).
            if (CommonInfo.LoginType != TypesOfLogin.Serwis)
                ZmianyInfo(false, true);
        }

        /// <summary>
        /// This is the usual pattern for child windows. If the rights check fails, nothing is
        /// opened. If FindFormOpen returns a window with the given name, that window is reused.
        /// Otherwise a new form is made an MDI child of this form before Show, so it opens inside
        /// the main window.
        /// </summary>
        private void mnuProgram_ScematySK_Click(object sender, System.EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("S", false, true))
            {
                Form frm = CommonInfo.FindFormOpen("F_SchematyKs");
                if (frm == null)
                {
                    frm = new F_SchematyKs();
                    frm.MdiParent = this;
                    frm.Show();
                }
                // BringToFront runs for both a reused and a new window, so a reused window hidden
                // behind others becomes the visible one.
                frm.BringToFront();
            }
        }

        /// <summary>
        /// No rights letter is checked here. The current login name and connection string go to the
        /// dialog. The using block disposes the modal form, because closing a form shown with
        /// ShowDialog does not dispose it.
        /// </summary>
        private void mnuProgram_ChangePwd_Click(object sender, System.EventArgs e)
        {
            using (F_ChangePassword ChangePassword = new F_ChangePassword(CommonInfo.LoginName, CommonInfo.ConnectionString))
            {
                ChangePassword.ShowDialog();
            }
        }

        /// <summary>
        /// Parameters are edited in a modal dialog, behind two guards: the open-window count first,
        /// then the "S" rights letter.
        /// </summary>
        private void mnuProgram_Parametry_Click(object sender, System.EventArgs e)
        {
            // Application.OpenForms includes this main form, so a count of 1 means no other window
            // is open, whether it is an MDI child or not.
            if (Application.OpenForms.Count > 1) // Aktualna jest otwarta tylko forma  F_Main
            {
                MsgBox.Show("Parametry można ustawiać, gdy wszystkie okna są zamknięte", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The window-count warning comes first, so a user with other windows open sees it even
            // without "S" rights.
            if (CommonInfo.LoginHasAppsRights("S", false, true))
            {
                using (F_Parametry Parametry = new F_Parametry())
                {
                    Parametry.ShowDialog();
                }
            }
        }

        /// <summary>
        /// The "D" rights letter gates this and the other period-closing and document windows
        /// below. The open-or-reuse steps match the schema window above.
        /// </summary>
        private void mnuProgram_RozlMies_Click(object sender, System.EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("D", false, true))
            {
                Form frm = CommonInfo.FindFormOpen("F_RozlMies");
                if (frm == null)
                {
                    frm = new F_RozlMies();
                    frm.MdiParent = this;
                    frm.Show();
                }
                frm.BringToFront();
            }
        }

        /// <summary>
        /// The same pattern is used for F_ZamKont: an existing window is reused, with no reload of
        /// its data.
        /// </summary>
        private void mnuProgram_ZamKont_Click(object sender, System.EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("D", false, true))
            {
                Form frm = CommonInfo.FindFormOpen("F_ZamKont");
                if (frm == null)
                {
                    frm = new F_ZamKont();
                    frm.MdiParent = this;
                    frm.Show();
                }
                frm.BringToFront();
            }
        }

        /// <summary>
        /// F_PaczkiZatw is looked up by its own name, separately from F_Paczki opened from the
        /// document menu, so both can be open at once.
        /// </summary>
        private void mnuProgram_ZatwPaczek_Click(object sender, System.EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("D", false, true))
            {
                Form frm = CommonInfo.FindFormOpen("F_PaczkiZatw");
                if (frm == null)
                {
                    frm = new F_PaczkiZatw();
                    frm.MdiParent = this;
                    frm.Show();
                }
                frm.BringToFront();
            }
        }

        /// <summary>
        /// F_ZamRoku is created with 0 here and with 1 in the next handler. Both look up the same
        /// form name, so if either was opened first it is brought forward as it is, and the
        /// argument in this handler is not used.
        /// </summary>
        private void mnuProgram_ZamRoku_Click(object sender, System.EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("D", false, true))
            {
                Form frm = CommonInfo.FindFormOpen("F_ZamRoku");
                if (frm == null)
                {
                    frm = new F_ZamRoku(0);
                    frm.MdiParent = this;
                    frm.Show();
                }
                frm.BringToFront();
            }
        }

        /// <summary>
        /// The argument 1 reaches F_ZamRoku only when no window of that name is open.
        /// </summary>
        private void mnuProgram_ZamRokuB_Click(object sender, System.EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("D", false, true))
            {
                Form frm = CommonInfo.FindFormOpen("F_ZamRoku");
                if (frm == null)
                {
                    frm = new F_ZamRoku(1);
                    frm.MdiParent = this;
                    frm.Show();
                }
                frm.BringToFront();
            }
        }

        /// <summary>
        /// Same guard as for parameters: with any child window open, a warning is shown and
        /// StartApplication is not called.
        /// </summary>
        private void mnuProgram_ChangeConnection_Click(object sender, System.EventArgs e)
        {
            if (Application.OpenForms.Count > 1) // Aktualna jest otwarta tylko forma  F_Main
            {
                MsgBox.Show("Zmianę połączenia można wykonać przy wszystkich zamknętych oknach", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // StartApplication is the same call made when the form is first shown.
            StartApplication();
        }

        private void mnuProgram_Zakoncz_Click(object sender, System.EventArgs e)
        {
            // Close raises FormClosing, so the confirmation for a logged-in session also applies
            // to this item.
            Close();
        }

        /// <summary>
        /// The F_Paczki window is opened under the "D" rights letter with a parameterless
        /// constructor, following the usual pattern.
        /// </summary>
        private void mnuDokumenty_Paczki_Click(object sender, System.EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("D", false, true))
            {
                Form frm = CommonInfo.FindFormOpen("F_Paczki");
                if (frm == null)
                {
                    frm = new F_Paczki();
                    frm.MdiParent = this;
                    frm.Show();
                }
                frm.BringToFront();
            }
        }

        /// <summary>
        /// F_RejestryVAT is reused by name, so a second click only brings the existing register
        /// window forward.
        /// </summary>
        private void mnuDokumenty_Rej_Click(object sender, System.EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("D", false, true))
            {
                Form frm = CommonInfo.FindFormOpen("F_RejestryVAT");
                if (frm == null)
                {
                    frm = new F_RejestryVAT();
                    frm.MdiParent = this;
                    frm.Show();
                }
                frm.BringToFront();
            }
        }

        /// <summary>
        /// From the menu, F_Monity receives an empty string and -1 for both numeric arguments.
        /// </summary>
        private void mnuDokumenty_Monity_Click(object sender, System.EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("D", false, true))
            {
                Form frm = CommonInfo.FindFormOpen("F_Monity");
                if (frm == null)
                {
                    frm = new F_Monity(string.Empty, -1, -1);
                    frm.MdiParent = this;
                    frm.Show();
                }
                frm.BringToFront();
            }
        }
        /// <summary>
        /// F_Noty follows the usual pattern with no arguments.
        /// </summary>
        private void mnuDokumenty_NotyKor_Click(object sender, System.EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("D", false, true))
            {
                Form frm = CommonInfo.FindFormOpen("F_Noty");
                if (frm == null)
                {
                    frm = new F_Noty();
                    frm.MdiParent = this;
                    frm.Show();
                }
                frm.BringToFront();
            }
        }

        /// <summary>
        /// The two exchange-difference items differ only in the fourth constructor argument: 0
        /// here, 1 in the next handler.
        /// </summary>
        private void mnuDokumenty_RoznKursNZ_Click(object sender, System.EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("D", false, true))
            {
                Form frm = CommonInfo.FindFormOpen("F_RoznKursowe");
                if (frm == null)
                {
                    // The arguments -1, empty strings and 0 are the values this menu item passes
                    // to F_RoznKursowe.
                    frm = new F_RoznKursowe(-1, string.Empty, string.Empty, 0, string.Empty);
                    frm.MdiParent = this;
                    frm.Show();
                }
                frm.BringToFront();
            }
        }

        /// <summary>
        /// Because this item looks up the same name as the previous one, an already open
        /// F_RoznKursowe keeps the argument it was created with, 0 or 1.
        /// </summary>
        private void mnuDokumenty_RoznKursPR_Click(object sender, System.EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("D", false, true))
            {
                Form frm = CommonInfo.FindFormOpen("F_RoznKursowe");
                if (frm == null)
                {
                    frm = new F_RoznKursowe(-1, string.Empty, string.Empty, 1, string.Empty);
                    frm.MdiParent = this;
                    frm.Show();
                }
                frm.BringToFront();
            }
        }

        /// <summary>
        /// F_KosztyOkr follows the usual pattern.
        /// </summary>
        private void mnuDokumenty_KosztyOkr_Click(object sender, System.EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("D", false, true))
            {
                Form frm = CommonInfo.FindFormOpen("F_KosztyOkr");
                if (frm == null)
                {
                    frm = new F_KosztyOkr();
                    frm.MdiParent = this;
                    frm.Show();
                }
                frm.BringToFront();
            }
        }

        /// <summary>
        /// F_RejestryWW is a separate window name from F_RejestryVAT, so both registers can be open
        /// side by side.
        /// </summary>
        private void mnuDokumenty_WW_Click(object sender, System.EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("D", false, true))
            {
                Form frm = CommonInfo.FindFormOpen("F_RejestryWW");
                if (frm == null)
                {
                    frm = new F_RejestryWW();
                    frm.MdiParent = this;
                    frm.Show();
                }
                frm.BringToFront();
            }
        }

        /// <summary>
        /// F_Dziennik is opened or reused under the "D" letter.
        /// </summary>
        private void mnuDokumenty_Dziennik_Click(object sender, System.EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("D", false, true))
            {
                Form frm = CommonInfo.FindFormOpen("F_Dziennik");
                if (frm == null)
                {
                    frm = new F_Dziennik();
                    frm.MdiParent = this;
                    frm.Show();
                }
                frm.BringToFront();
            }
        }

        /// <summary>
        /// The window is looked up as F_RejestrVATkp and created with -1.
        /// </summary>
        private void mnuDokumenty_NiepobraneSekr_Click(object sender, System.EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("D", false, true))
            {
                Form frm = CommonInfo.FindFormOpen("F_RejestrVATkp");
                if (frm == null)
                {
                    frm = new F_RejestrVATkp(-1);
                    frm.MdiParent = this;
                    frm.Show();
                }
                frm.BringToFront();
            }
        }

        /// <summary>
        /// F_About receives the connection string through its ConnString property before it is
        /// shown modally. The using block disposes it afterwards.
        /// </summary>
        private void mnuPomoc_OProgramie_Click(object sender, System.EventArgs e)
        {
            using (F_About AboutBox = new F_About())
            {
                AboutBox.ConnString = CommonInfo.ConnectionString;
                AboutBox.ShowDialog();
            }
        }

        /// <summary>
        /// F_ReadLicence gets the connection string and true. It is shown modally and disposed, and
        /// no rights letter is checked.
        /// </summary>
        private void mnuPomoc_Licencja_Click(object sender, System.EventArgs e)
        {
            using (F_ReadLicence ReadLicence = new F_ReadLicence(CommonInfo.ConnectionString, true))
            {
                ReadLicence.ShowDialog();
            }
        }

        /// <summary>
        /// Navigation help has no rights check, unlike most child windows, but it still uses the
        /// reuse-by-name pattern.
        /// </summary>
        private void mnuPomoc_Nawigacja_Click(object sender, System.EventArgs e)
        {
            Form frm = CommonInfo.FindFormOpen("F_NaviHelp");
            if (frm == null)
            {
                frm = new F_NaviHelp();
                frm.MdiParent = this;
                frm.Show();
            }
            frm.BringToFront();
        }

        private void mnuPomoc_Dokumentacja_Click(object sender, System.EventArgs e)
        {
            // HelpWindow receives an empty string from the menu. Its content depends on that
            // method.
            HelpWindow(string.Empty);
        }

        private void mnuPomoc_ZmianyWProgramie_Click(object sender, System.EventArgs e)
        {
            // The arguments (true, false) are the reverse of the startup call in F_Main_Shown.
            ZmianyInfo(true, false);
        }

        /// <summary>
        /// The path is built from the application's startup folder, so the helper must be in a
        /// Pomoc subfolder next to the executable. The File.Exists check shows a message instead of
        /// starting a missing file.
        /// </summary>
        private void mnuPomoc_PomocP88_Click(object sender, EventArgs e)
        {
            string path = Path.Combine(Application.StartupPath, "Pomoc\\PomocP88.exe");

            if (File.Exists(path))
                Process.Start(path);
            else
                MsgBox.Show("Brak pliku pomocy zdalnej");
        }

        /// <summary>
        /// With UseShellExecute set, the shell resolves the bare file name quickassist.exe. If the
        /// file cannot be found, Process.Start throws a Win32Exception, which this handler does not
        /// catch.
        /// </summary>
        private void mnuPomoc_PomocWindows_Click(object sender, EventArgs e)
        {
            ProcessStartInfo myProcessStartInfo = new ProcessStartInfo();

            myProcessStartInfo.FileName = "quickassist.exe";
            myProcessStartInfo.UseShellExecute = true;
            myProcessStartInfo.CreateNoWindow = false;

            new Process
            {
                StartInfo = myProcessStartInfo
            }.Start();
        }

        /// <summary>
        /// Handlers from here use several rights letters: "A" for account states, transfers and
        /// analyses, "O" for F_Klienci and F_Pracownicy, "K" for both account plans, "D" for F_KPiR
        /// and "Z" for the reports.
        /// </summary>
        private void mnuKartoteki_StanyKont_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("A", false, true))
            {
                Form frm = CommonInfo.FindFormOpen("F_StanyKont");
                if (frm == null)
                {
                    frm = new F_StanyKont();
                    frm.MdiParent = this;
                    frm.Show();
                }
                frm.BringToFront();
            }
        }

        /// <summary>
        /// F_StanyKonta is created with two empty strings, -1 and "" when opened from the menu.
        /// </summary>
        private void mnuKartoteki_StanyKonta_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("A", false, true))
            {
                Form frm = CommonInfo.FindFormOpen("F_StanyKonta");
                if (frm == null)
                {
                    frm = new F_StanyKonta(string.Empty, string.Empty, -1, "");
                    frm.MdiParent = this;
                    frm.Show();
                }
                frm.BringToFront();
            }
        }

        /// <summary>
        /// F_Klienci is gated by the "O" letter.
        /// </summary>
        private void mnuKartoteki_Kontr_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("O", false, true))
            {
                Form frm = CommonInfo.FindFormOpen("F_Klienci");
                if (frm == null)
                {
                    frm = new F_Klienci();
                    frm.MdiParent = this;
                    frm.Show();
                }
                frm.BringToFront();
            }
        }

        /// <summary>
        /// F_Pracownicy shares the "O" letter with F_Klienci.
        /// </summary>
        private void mnuKartoteki_Prac_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("O", false, true))
            {
                Form frm = CommonInfo.FindFormOpen("F_Pracownicy");
                if (frm == null)
                {
                    frm = new F_Pracownicy(string.Empty, -1);
                    frm.MdiParent = this;
                    frm.Show();
                }
                frm.BringToFront();
            }
        }

        /// <summary>
        /// F_Przelewy is opened under "A" with -1.
        /// </summary>
        private void mnuKartoteki_przelewy_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("A", false, true))
            {
                Form frm = CommonInfo.FindFormOpen("F_Przelewy");
                if (frm == null)
                {
                    frm = new F_Przelewy(-1);
                    frm.MdiParent = this;
                    frm.Show();
                }
                frm.BringToFront();
            }
        }

        /// <summary>
        /// Unlike most handlers, an already open F_JK_PlanKont is reloaded with
        /// LoadData(Guid.Empty), not just brought forward. The cast succeeds on null, so the null
        /// test still works, but a different form type under this name would throw
        /// InvalidCastException.
        /// </summary>
        private void mnuKartoteki_PlanKont_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("K", false, true))
            {
                F_JK_PlanKont frm = (F_JK_PlanKont)CommonInfo.FindFormOpen("F_JK_PlanKont");
                if (frm == null)
                {
                    frm = new F_JK_PlanKont(-1, string.Empty, string.Empty);
                    frm.MdiParent = this;
                    frm.Show();
                }
                else
                {
                    // BringToFront runs before LoadData, so the window is in front while it
                    // reloads.
                    frm.BringToFront();
                    frm.LoadData(Guid.Empty);
                }
            }
        }

        /// <summary>
        /// Here an existing window is only brought forward, with no reload. A new window relies on
        /// Show alone to appear in front.
        /// </summary>
        private void mnuKartoteki_PlanKontKraj_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("K", false, true))
            {
                F_PlanKontKraj frm = (F_PlanKontKraj)CommonInfo.FindFormOpen("F_PlanKontKraj");
                if (frm == null)
                {
                    frm = new F_PlanKontKraj(string.Empty, -1);
                    frm.MdiParent = this;
                    frm.Show();
                }
                else
                    frm.BringToFront();
            }
        }

        /// <summary>
        /// F_KPiR receives _RokObr and the current context converted with Convert.ToInt16. The
        /// conversion throws OverflowException if the value is outside -32768 to 32767.
        /// </summary>
        private void mnuKartoteki_KPIR_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("D", false, true))
            {
                Form frm = CommonInfo.FindFormOpen("F_KPiR");
                if (frm == null)
                {
                    frm = new F_KPiR(_RokObr, Convert.ToInt16(CommonInfo.CurrentIDContext));
                    frm.MdiParent = this;
                    frm.Show();
                }
                frm.BringToFront();
            }
        }

        /// <summary>
        /// F_NalZob is opened under "A" with an empty string and -1.
        /// </summary>
        private void mnuAnalizy_NalZob_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("A", false, true))
            {
                Form frm = CommonInfo.FindFormOpen("F_NalZob");
                if (frm == null)
                {
                    frm = new F_NalZob(string.Empty, -1);
                    frm.MdiParent = this;
                    frm.Show();
                }
                frm.BringToFront();
            }
        }

        /// <summary>
        /// F_Rozrachunki receives an empty string, -1 and another empty string from the menu.
        /// </summary>
        private void mnuAnalizy_PozRoz_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("A", false, true))
            {
                Form frm = CommonInfo.FindFormOpen("F_Rozrachunki");
                if (frm == null)
                {
                    frm = new F_Rozrachunki(string.Empty, -1, string.Empty);
                    frm.MdiParent = this;
                    frm.Show();
                }
                frm.BringToFront();
            }
        }

        /// <summary>
        /// F_ObrotyKontr is opened under "A" following the usual pattern.
        /// </summary>
        private void mnuAnalizy_ObrKontr_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("A", false, true))
            {
                Form frm = CommonInfo.FindFormOpen("F_ObrotyKontr");
                if (frm == null)
                {
                    frm = new F_ObrotyKontr(string.Empty, -1);
                    frm.MdiParent = this;
                    frm.Show();
                }
                frm.BringToFront();
            }
        }

        /// <summary>
        /// F_AnWplWyd is created with an empty string and -1.
        /// </summary>
        private void mnuAnalizy_WplWyd_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("A", false, true))
            {
                Form frm = CommonInfo.FindFormOpen("F_AnWplWyd");
                if (frm == null)
                {
                    frm = new F_AnWplWyd(string.Empty, -1);
                    frm.MdiParent = this;
                    frm.Show();
                }
                frm.BringToFront();
            }
        }

        /// <summary>
        /// F_Fifo is opened under "A" with no arguments.
        /// </summary>
        private void mnuAnalizy_Fifo_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("A", false, true))
            {
                Form frm = CommonInfo.FindFormOpen("F_Fifo");
                if (frm == null)
                {
                    frm = new F_Fifo();
                    frm.MdiParent = this;
                    frm.Show();
                }
                frm.BringToFront();
            }
        }

        /// <summary>
        /// F_ZgodnRej is opened under "A" with no arguments.
        /// </summary>
        private void mnuAnalizy_ZgodnRej_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("A", false, true))
            {
                Form frm = CommonInfo.FindFormOpen("F_ZgodnRej");
                if (frm == null)
                {
                    frm = new F_ZgodnRej();
                    frm.MdiParent = this;
                    frm.Show();
                }
                frm.BringToFront();
            }
        }

        /// <summary>
        /// F_KosztyPozab is created with two empty strings and -1.
        /// </summary>
        private void mnuAnalizy_KosztyPozab_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("A", false, true))
            {
                Form frm = CommonInfo.FindFormOpen("F_KosztyPozab");
                if (frm == null)
                {
                    frm = new F_KosztyPozab(string.Empty, string.Empty, -1);
                    frm.MdiParent = this;
                    frm.Show();
                }
                frm.BringToFront();
            }
        }

        /// <summary>
        /// This item first reads the KB flag from fksJednKalk for the current context and tests
        /// rights only after that. IsNull maps a null KB to 0. For example, a null KB gives Tak =
        /// 0, which leads to the warning.
        /// </summary>
        private void mnuAnalizy_KosztyBud_Click(object sender, EventArgs e)
        {
            DataTable tbl = new DataTable();
            // The context is cast to short and formatted straight into the SQL text. The out
            // argument replaces the DataTable created on the line above.
            CommonInfo.OpenSQLDataTable(string.Format("SELECT Tak=IsNull(KB,0) FROM fksJednKalk WHERE JK={0}", (short)CommonInfo.CurrentIDContext), out tbl);
            // If the context has no row in fksJednKalk, the click does nothing and shows no
            // message.
            if (tbl.Rows.Count > 0)
            {
                // If the flag is false, the warning is shown and rights are never checked. "A"
                // rights are tested only when the flag is true.
                if ((bool)tbl.Rows[0]["Tak"])
                {
                    if (CommonInfo.LoginHasAppsRights("A", false, true))
                    {
                        Form frm = CommonInfo.FindFormOpen("F_KosztyBud");
                        if (frm == null)
                        {
                            frm = new F_KosztyBud(string.Empty, string.Empty, -1);
                            frm.MdiParent = this;
                            frm.Show();
                        }
                        frm.BringToFront();
                    }
                }
                else
                    MsgBox.Show("Nie jest ustawione w parametrach", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Both special analyses open F_PrzetVAT, with "Z" here and "N" in the next handler. They
        /// share one window name, so an open instance is reused with the argument it was built
        /// with.
        /// </summary>
        private void mnuAnalizy_Specjalne1_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("A", false, true))
            {
                Form frm = CommonInfo.FindFormOpen("F_PrzetVAT");
                if (frm == null)
                {
                    frm = new F_PrzetVAT("Z");
                    frm.MdiParent = this;
                    frm.Show();
                }
                frm.BringToFront();
            }
        }

        /// <summary>
        /// "N" reaches F_PrzetVAT only when no window of that name is open.
        /// </summary>
        private void mnuAnalizy_Specjalne2_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("A", false, true))
            {
                Form frm = CommonInfo.FindFormOpen("F_PrzetVAT");
                if (frm == null)
                {
                    frm = new F_PrzetVAT("N");
                    frm.MdiParent = this;
                    frm.Show();
                }
                frm.BringToFront();
            }
        }

        /// <summary>
        /// F_WyszukiwanieDekr is created with -1 and an empty string.
        /// </summary>
        private void mnuAnalizy_WyszDekr_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("A", false, true))
            {
                Form frm = CommonInfo.FindFormOpen("F_WyszukiwanieDekr");
                if (frm == null)
                {
                    frm = new F_WyszukiwanieDekr(-1, string.Empty);
                    frm.MdiParent = this;
                    frm.Show();
                }
                frm.BringToFront();
            }
        }

        /// <summary>
        /// Report pattern: any open F_PrintFR is closed and a new one is always created, so
        /// repeated report choices do not pile up print windows. The sender is cast to
        /// ToolStripMenuItem, so this handler must be attached to a menu item or the cast throws.
        /// </summary>
        private void mnuZest_KsiegaG1_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)CommonInfo.FindFormOpen("F_PrintFR");
                if (frm != null)
                    frm.Close();

                // The enum value selects the report. ReportFriendlyName is set separately to a
                // string that matches the enum suffix, here KsiegaG for fk_KsiegaG.
                frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_KsiegaG);
                // The menu item text is appended after three spaces to the print form's own title,
                // so the window shows which report it holds.
                frm.Text = frm.Text + "   " + ((ToolStripMenuItem)sender).Text;
                frm.ReportFriendlyName = "KsiegaG";
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Same as the previous report, with fk_KsiegaOE and the name KsiegaOE. The menu name ends
        /// in 2, not OE.
        /// </summary>
        private void mnuZest_KsiegaG2_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)CommonInfo.FindFormOpen("F_PrintFR");
                if (frm != null)
                    frm.Close();

                frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_KsiegaOE);
                frm.Text = frm.Text + "   " + ((ToolStripMenuItem)sender).Text;
                frm.ReportFriendlyName = "KsiegaOE";
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// The menu suffix 1 maps to fk_ObrotyKontaZ and ObrotyKontaZ.
        /// </summary>
        private void mnuZest_ObrotyK1_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)CommonInfo.FindFormOpen("F_PrintFR");
                if (frm != null)
                    frm.Close();

                frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_ObrotyKontaZ);
                frm.Text = frm.Text + "   " + ((ToolStripMenuItem)sender).Text;
                frm.ReportFriendlyName = "ObrotyKontaZ";
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// The menu suffix 2 maps to fk_ObrotyKontaW and ObrotyKontaW.
        /// </summary>
        private void mnuZest_ObrotyK2_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)CommonInfo.FindFormOpen("F_PrintFR");
                if (frm != null)
                    frm.Close();

                frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_ObrotyKontaW);
                frm.Text = frm.Text + "   " + ((ToolStripMenuItem)sender).Text;
                frm.ReportFriendlyName = "ObrotyKontaW";
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// RejZS passes fk_RejZS and RejZS, and its menu name matches the enum suffix.
        /// </summary>
        private void mnuZest_RejZS_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)CommonInfo.FindFormOpen("F_PrintFR");
                if (frm != null)
                    frm.Close();

                frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_RejZS);
                frm.Text = frm.Text + "   " + ((ToolStripMenuItem)sender).Text;
                frm.ReportFriendlyName = "RejZS";
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// RejSS passes fk_RejSS and RejSS.
        /// </summary>
        private void mnuZest_RejSS_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)CommonInfo.FindFormOpen("F_PrintFR");
                if (frm != null)
                    frm.Close();

                frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_RejSS);
                frm.Text = frm.Text + "   " + ((ToolStripMenuItem)sender).Text;
                frm.ReportFriendlyName = "RejSS";
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// RejZZ passes fk_RejZZ and RejZZ.
        /// </summary>
        private void mnuZest_RejZZ_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)CommonInfo.FindFormOpen("F_PrintFR");
                if (frm != null)
                    frm.Close();

                frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_RejZZ);
                frm.Text = frm.Text + "   " + ((ToolStripMenuItem)sender).Text;
                frm.ReportFriendlyName = "RejZZ";
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// RejSZ passes fk_RejSZ and RejSZ.
        /// </summary>
        private void mnuZest_RejSZ_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)CommonInfo.FindFormOpen("F_PrintFR");
                if (frm != null)
                    frm.Close();

                frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_RejSZ);
                frm.Text = frm.Text + "   " + ((ToolStripMenuItem)sender).Text;
                frm.ReportFriendlyName = "RejSZ";
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Rej_WW keeps the underscore in both the enum value and the friendly name.
        /// </summary>
        private void mnuZest_Rej_WW_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)CommonInfo.FindFormOpen("F_PrintFR");
                if (frm != null)
                    frm.Close();

                frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_Rej_WW);
                frm.Text = frm.Text + "   " + ((ToolStripMenuItem)sender).Text;
                frm.ReportFriendlyName = "Rej_WW";
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// RejKontr passes fk_RejKontr and RejKontr.
        /// </summary>
        private void mnuZest_RejKontr_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)CommonInfo.FindFormOpen("F_PrintFR");
                if (frm != null)
                    frm.Close();

                frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_RejKontr);
                frm.Text = frm.Text + "   " + ((ToolStripMenuItem)sender).Text;
                frm.ReportFriendlyName = "RejKontr";
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// The menu name RejKontD maps to fk_RejDKontr and RejDKontr, with the D in a different
        /// position from the handler name.
        /// </summary>
        private void mnuZest_RejKontD_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)CommonInfo.FindFormOpen("F_PrintFR");
                if (frm != null)
                    frm.Close();

                frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_RejDKontr);
                frm.Text = frm.Text + "   " + ((ToolStripMenuItem)sender).Text;
                frm.ReportFriendlyName = "RejDKontr";
                frm.MdiParent = this;
                frm.Show();
            }
        }
        #endregion

    }
}
