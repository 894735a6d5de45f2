/*
 * Handles the main window's dictionary, tools and administration menu commands. Most handlers
 * check a rights code with LoginHasAppsRights and look for an open instance with FindFormOpen.
 * They then either create the form as an MDI child and show it, or raise the existing one, in some
 * cases calling its LoadData. Administration items gate on LoginType instead, and the KB items
 * first read a flag for the current unit from fksJednKalk. mnuInne_SprDef_Click and SprPlanKont
 * carry data from the nearest earlier period in tblOkresySpraw into the current one, building SQL
 * text with string.Format and passing text values through SqlText.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using sellaVex;
using lanroVio;

namespace P88_FK
{
    public partial class F_Main : Form
    {
        /// <summary>
        /// Keeps F_VAT to one MDI child: a later click reuses the instance found by FindFormOpen
        /// instead of creating another.
        /// </summary>
        private void mnuSlowniki_StawkiVAT_Click(object sender, EventArgs e)
        {
            // Rights are checked with code "S" and canUseAsDefault false; when the check fails,
            // this handler does nothing further and adds no message of its own.
            if (CommonInfo.LoginHasAppsRights("S", canUseAsDefault: false))
            {
                Form form = CommonInfo.FindFormOpen("F_VAT");
                // Only a null lookup result creates a form; any non-null result is treated as the
                // already open instance.
                if (form == null)
                {
                    form = new TorsaTec.F_VAT();
                    // Setting MdiParent before Show places the window inside this main form's MDI
                    // area rather than as a separate top-level window.
                    form.MdiParent = this;
                    form.Show();
                    // Returning right after Show means LoadData below runs only for an instance
                    // that was already open.
                    return;
                }

                // An existing instance is raised and then reloaded. The LoadData argument type
                // differs from form to form (string, Guid, DateTime, or a string plus a withFilter
                // flag), and the empty value of that type is passed each time.
                form.BringToFront();
                ((TorsaTec.F_VAT)form).LoadData(string.Empty);
            }
        }

        /// <summary>
        /// Same single-instance pattern as the previous handler, for F_GrupyVAT, reloading with
        /// Guid.Empty.
        /// </summary>
        private void mnuSlowniki_GrupyVAT_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("S", canUseAsDefault: false))
            {
                Form form = CommonInfo.FindFormOpen("F_GrupyVAT");
                if (form == null)
                {
                    form = new TorsaTec.F_GrupyVAT();
                    form.MdiParent = this;
                    form.Show();
                    return;
                }

                form.BringToFront();
                ((TorsaTec.F_GrupyVAT)form).LoadData(Guid.Empty);
            }
        }

        /// <summary>
        /// Same pattern for F_Odsetki; the reload passes an empty string together with withFilter:
        /// false.
        /// </summary>
        private void mnuSlowniki_TabeleOdsetek_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("S", canUseAsDefault: false))
            {
                Form form = CommonInfo.FindFormOpen("F_Odsetki");
                if (form == null)
                {
                    form = new F_Odsetki();
                    form.MdiParent = this;
                    form.Show();
                    return;
                }

                form.BringToFront();
                ((F_Odsetki)form).LoadData(string.Empty, withFilter: false);
            }
        }

        /// <summary>
        /// Same pattern for F_DniSw; the reload argument is DateTime.MinValue.
        /// </summary>
        private void mnuSlowniki_DniSwiateczne_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("S", canUseAsDefault: false))
            {
                Form form = CommonInfo.FindFormOpen("F_DniSw");
                if (form == null)
                {
                    form = new F_DniSw();
                    form.MdiParent = this;
                    form.Show();
                    return;
                }

                form.BringToFront();
                ((F_DniSw)form).LoadData(DateTime.MinValue);
            }
        }

        /// <summary>
        /// From here through mnuSlowniki_GJn_Click, the handlers only raise an already open form
        /// and never call LoadData on it.
        /// </summary>
        private void mnuSlownki_Zesp_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("S", canUseAsDefault: false))
            {
                Form form = CommonInfo.FindFormOpen("F_Zespoly");
                if (form == null)
                {
                    form = new F_Zespoly();
                    form.MdiParent = this;
                    form.Show();
                    return;
                }

                form.BringToFront();
            }
        }

        private void mnuSlowniki_RejestryVAT_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("S", canUseAsDefault: false))
            {
                Form form = CommonInfo.FindFormOpen("F_WykazRej");
                if (form == null)
                {
                    form = new F_WykazRej();
                    form.MdiParent = this;
                    form.Show();
                    return;
                }

                form.BringToFront();
            }
        }

        /// <summary>
        /// Uses the lookup key "F_WykazRej1", which is separate from the "F_WykazRej" key in the
        /// previous handler.
        /// </summary>
        private void wykazRejestrówVATToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("S", canUseAsDefault: false))
            {
                Form form = CommonInfo.FindFormOpen("F_WykazRej1");
                if (form == null)
                {
                    form = new F_WykazRej1();
                    form.MdiParent = this;
                    form.Show();
                    return;
                }

                form.BringToFront();
            }
        }

        private void mnuSlowniki_TypyDowKs_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("S", canUseAsDefault: false))
            {
                Form form = CommonInfo.FindFormOpen("F_TypyDowKs");
                if (form == null)
                {
                    form = new F_TypyDowKs();
                    form.MdiParent = this;
                    form.Show();
                    return;
                }

                form.BringToFront();
            }
        }

        private void mnuSlownki_Rozrachunki_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("S", canUseAsDefault: false))
            {
                Form form = CommonInfo.FindFormOpen("F_ROR");
                if (form == null)
                {
                    form = new F_ROR();
                    form.MdiParent = this;
                    form.Show();
                    return;
                }

                form.BringToFront();
            }
        }

        private void mnuSlowniki_Jm_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("S", canUseAsDefault: false))
            {
                Form form = CommonInfo.FindFormOpen("F_JM");
                if (form == null)
                {
                    form = new TorsaTec.F_JM();
                    form.MdiParent = this;
                    form.Show();
                    return;
                }

                form.BringToFront();
            }
        }

        private void mnuSlowniki_Jn_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("S", canUseAsDefault: false))
            {
                Form form = CommonInfo.FindFormOpen("F_JN");
                if (form == null)
                {
                    form = new F_JN();
                    form.MdiParent = this;
                    form.Show();
                    return;
                }

                form.BringToFront();
            }
        }

        private void mnuSlowniki_GJn_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("S", canUseAsDefault: false))
            {
                Form form = CommonInfo.FindFormOpen("F_JNg");
                if (form == null)
                {
                    form = new F_JNg();
                    form.MdiParent = this;
                    form.Show();
                    return;
                }

                form.BringToFront();
            }
        }

        /// <summary>
        /// From here on, the lookup result is cast to the form's own type at once, so LoadData
        /// needs no second cast. Casting a null result gives null, which leads into the create
        /// branch.
        /// </summary>
        private void mnuSlowniki_OE_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("S", canUseAsDefault: false))
            {
                F_OE f_OE = (F_OE)CommonInfo.FindFormOpen("F_OE");
                if (f_OE == null)
                {
                    f_OE = new F_OE();
                    f_OE.MdiParent = this;
                    f_OE.Show();
                    return;
                }

                f_OE.BringToFront();
                f_OE.LoadData(Guid.Empty);
            }
        }

        /// <summary>
        /// Same typed single-instance flow for F_KosztyPB, reloading with an empty string.
        /// </summary>
        private void mnuSlowniki_EwPozab_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("S", canUseAsDefault: false))
            {
                F_KosztyPB f_KosztyPB = (F_KosztyPB)CommonInfo.FindFormOpen("F_KosztyPB");
                if (f_KosztyPB == null)
                {
                    f_KosztyPB = new F_KosztyPB();
                    f_KosztyPB.MdiParent = this;
                    f_KosztyPB.Show();
                    return;
                }

                f_KosztyPB.BringToFront();
                f_KosztyPB.LoadData(string.Empty);
            }
        }

        private void mnuSlowniki_TypyRM_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("S", canUseAsDefault: false))
            {
                F_KosztyMO f_KosztyMO = (F_KosztyMO)CommonInfo.FindFormOpen("F_KosztyMO");
                if (f_KosztyMO == null)
                {
                    f_KosztyMO = new F_KosztyMO();
                    f_KosztyMO.MdiParent = this;
                    f_KosztyMO.Show();
                    return;
                }

                f_KosztyMO.BringToFront();
                f_KosztyMO.LoadData(string.Empty);
            }
        }

        /// <summary>
        /// All four WW handlers share one lookup key, "F_SlownikiWW", and differ only in the number
        /// 1 to 4 passed to the constructor. That number reaches the form only when it is created.
        /// If the form was opened with 1 and the item for 3 is clicked, the existing window is
        /// raised and given LoadData(string.Empty), and no 3 is passed.
        /// </summary>
        private void mnuSlowniki_WW1_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("S", canUseAsDefault: false))
            {
                F_SlownikiWW f_SlownikiWW = (F_SlownikiWW)CommonInfo.FindFormOpen("F_SlownikiWW");
                if (f_SlownikiWW == null)
                {
                    f_SlownikiWW = new F_SlownikiWW(1);
                    f_SlownikiWW.MdiParent = this;
                    f_SlownikiWW.Show();
                    return;
                }

                f_SlownikiWW.BringToFront();
                f_SlownikiWW.LoadData(string.Empty);
            }
        }

        /// <summary>
        /// Variant 2 of the shared F_SlownikiWW flow; the 2 is used only if no instance is open.
        /// </summary>
        private void mnuSlowniki_WW2_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("S", canUseAsDefault: false))
            {
                F_SlownikiWW f_SlownikiWW = (F_SlownikiWW)CommonInfo.FindFormOpen("F_SlownikiWW");
                if (f_SlownikiWW == null)
                {
                    f_SlownikiWW = new F_SlownikiWW(2);
                    f_SlownikiWW.MdiParent = this;
                    f_SlownikiWW.Show();
                    return;
                }

                f_SlownikiWW.BringToFront();
                f_SlownikiWW.LoadData(string.Empty);
            }
        }

        /// <summary>
        /// Variant 3; an already open F_SlownikiWW keeps whatever number it was created with.
        /// </summary>
        private void mnuSlowniki_WW3_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("S", canUseAsDefault: false))
            {
                F_SlownikiWW f_SlownikiWW = (F_SlownikiWW)CommonInfo.FindFormOpen("F_SlownikiWW");
                if (f_SlownikiWW == null)
                {
                    f_SlownikiWW = new F_SlownikiWW(3);
                    f_SlownikiWW.MdiParent = this;
                    f_SlownikiWW.Show();
                    return;
                }

                f_SlownikiWW.BringToFront();
                f_SlownikiWW.LoadData(string.Empty);
            }
        }

        /// <summary>
        /// Variant 4, with the same single shared lookup key as the other three.
        /// </summary>
        private void mnuSlowniki_WW4_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("S", canUseAsDefault: false))
            {
                F_SlownikiWW f_SlownikiWW = (F_SlownikiWW)CommonInfo.FindFormOpen("F_SlownikiWW");
                if (f_SlownikiWW == null)
                {
                    f_SlownikiWW = new F_SlownikiWW(4);
                    f_SlownikiWW.MdiParent = this;
                    f_SlownikiWW.Show();
                    return;
                }

                f_SlownikiWW.BringToFront();
                f_SlownikiWW.LoadData(string.Empty);
            }
        }

        /// <summary>
        /// Opens F_KosztyB_K only when the current unit's KB flag is set in fksJednKalk. Rights
        /// code "A" is checked only after the flag, so the parameter message appears whatever the
        /// user's rights.
        /// </summary>
        private void mnuSlownik_KB1_Click(object sender, EventArgs e)
        {
            DataTable dataTable = new DataTable();
            // The unit number (short)CommonInfo.CurrentIDContext is written straight into the SQL
            // text, and IsNull turns a NULL KB into 0 so a value always comes back for an existing
            // row.
            CommonInfo.OpenSQLDataTable(string.Format("SELECT Tak=IsNull(KB,0) FROM fksJednKalk WHERE JK={0}", (short)CommonInfo.CurrentIDContext), out dataTable);
            // When the unit has no fksJednKalk row, the handler returns without any message.
            if (dataTable.Rows.Count <= 0)
            {
                return;
            }

            // The (bool) cast expects KB to come back as a SQL bit; true leads on to the rights
            // check, and false shows the warning.
            if ((bool)dataTable.Rows[0]["Tak"])
            {
                if (CommonInfo.LoginHasAppsRights("A", canUseAsDefault: false))
                {
                    Form form = CommonInfo.FindFormOpen("F_KosztyB_K");
                    if (form == null)
                    {
                        form = new F_KosztyB_K();
                        // Unlike the dictionary handlers, the new form gets this form's own
                        // MdiParent as its parent, not this form.
                        form.MdiParent = base.MdiParent;
                        form.Show();
                    }

                    // There is no return after Show here, so BringToFront runs for a new form as
                    // well as for an existing one.
                    form.BringToFront();
                }
            }
            else
            {
                MsgBox.Show("Nie jest ustawione w parametrach", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Same KB flag check and flow as the previous handler, opening F_KosztyB_G.
        /// </summary>
        private void mnuSlownik_KB2_Click(object sender, EventArgs e)
        {
            DataTable dataTable = new DataTable();
            CommonInfo.OpenSQLDataTable(string.Format("SELECT Tak=IsNull(KB,0) FROM fksJednKalk WHERE JK={0}", (short)CommonInfo.CurrentIDContext), out dataTable);
            if (dataTable.Rows.Count <= 0)
            {
                return;
            }

            if ((bool)dataTable.Rows[0]["Tak"])
            {
                if (CommonInfo.LoginHasAppsRights("A", canUseAsDefault: false))
                {
                    Form form = CommonInfo.FindFormOpen("F_KosztyB_G");
                    if (form == null)
                    {
                        form = new F_KosztyB_G();
                        form.MdiParent = base.MdiParent;
                        form.Show();
                    }

                    form.BringToFront();
                }
            }
            else
            {
                MsgBox.Show("Nie jest ustawione w parametrach", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Same KB flag check and flow, opening F_KosztyB_LG.
        /// </summary>
        private void mnuSlownik_KB3_Click(object sender, EventArgs e)
        {
            DataTable dataTable = new DataTable();
            CommonInfo.OpenSQLDataTable(string.Format("SELECT Tak=IsNull(KB,0) FROM fksJednKalk WHERE JK={0}", (short)CommonInfo.CurrentIDContext), out dataTable);
            if (dataTable.Rows.Count <= 0)
            {
                return;
            }

            if ((bool)dataTable.Rows[0]["Tak"])
            {
                if (CommonInfo.LoginHasAppsRights("A", canUseAsDefault: false))
                {
                    Form form = CommonInfo.FindFormOpen("F_KosztyB_LG");
                    if (form == null)
                    {
                        form = new F_KosztyB_LG();
                        form.MdiParent = base.MdiParent;
                        form.Show();
                    }

                    form.BringToFront();
                }
            }
            else
            {
                MsgBox.Show("Nie jest ustawione w parametrach", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Same KB flag check and flow, opening F_KosztyB_Bud.
        /// </summary>
        private void mnuSlownik_KB4_Click(object sender, EventArgs e)
        {
            DataTable dataTable = new DataTable();
            CommonInfo.OpenSQLDataTable(string.Format("SELECT Tak=IsNull(KB,0) FROM fksJednKalk WHERE JK={0}", (short)CommonInfo.CurrentIDContext), out dataTable);
            if (dataTable.Rows.Count <= 0)
            {
                return;
            }

            if ((bool)dataTable.Rows[0]["Tak"])
            {
                if (CommonInfo.LoginHasAppsRights("A", canUseAsDefault: false))
                {
                    Form form = CommonInfo.FindFormOpen("F_KosztyB_Bud");
                    if (form == null)
                    {
                        form = new F_KosztyB_Bud();
                        form.MdiParent = base.MdiParent;
                        form.Show();
                    }

                    form.BringToFront();
                }
            }
            else
            {
                MsgBox.Show("Nie jest ustawione w parametrach", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Opens F_KasowanieArch modally under rights code "D", and only when nothing is found
        /// under that key; otherwise the click does nothing.
        /// </summary>
        private void mnuInne_KasArch_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("D", canUseAsDefault: false) && CommonInfo.FindFormOpen("F_KasowanieArch") == null)
            {
                // The using block disposes the dialog once ShowDialog returns, because closing a
                // form shown modally does not dispose it.
                using (F_KasowanieArch f_KasowanieArch = new F_KasowanieArch())
                {
                    f_KasowanieArch.ShowDialog();
                }
            }
        }

        private void mnuInne_OdtwP_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("D", canUseAsDefault: false) && CommonInfo.FindFormOpen("F_OdtwPaczki") == null)
            {
                // Constructed with -1, string.Empty and Guid.Empty, with the same modal display
                // and disposal as the previous handler.
                using (F_OdtwPaczki f_OdtwPaczki = new F_OdtwPaczki(-1, string.Empty, Guid.Empty))
                {
                    f_OdtwPaczki.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Runs under rights code "F" and works in four steps. It reads the current period's
        /// DataOd, finds the nearest earlier period, lists the reports to copy, and calls
        /// fk_SprDef_kopia once for each report.
        /// </summary>
        private void mnuInne_SprDef_Click(object sender, EventArgs e)
        {
            if (!CommonInfo.LoginHasAppsRights("F", canUseAsDefault: false))
            {
                return;
            }

            // Convert.ToInt16 throws for a value outside the short range of -32768 to 32767.
            short jedn = Convert.ToInt16(CommonInfo.CurrentIDContext);
            string currentStringContext2 = CommonInfo.CurrentStringContext2;
            string poprzRokObr = "";
            DataTable dataTable = new DataTable();
            // Copies report definitions from the period just before the current one into the
            // current period. When the current symbol is not in tblOkresySpraw, or no earlier
            // period exists, poprzRokObr stays empty and nothing is copied.
            CommonInfo.OpenSQLDataTable(string.Format("SELECT DataOd FROM tblOkresySpraw WHERE Symbol= '{0}'", SqlText(currentStringContext2)), out dataTable);
            if (dataTable.Rows.Count > 0)
            {
                // The date is written as yyyyMMdd, an unseparated form that SQL Server reads the
                // same way under any language or date-format setting. A strict < with DESC and TOP
                // 1 picks the nearest earlier period: with periods starting on days A < B < C and
                // the current one at C, the result is B's symbol.
                string cmdText = string.Format("SELECT TOP 1 Symbol FROM tblOkresySpraw WHERE DataOd<'{0:yyyyMMdd}' ORDER BY DataOd DESC", (DateTime)dataTable.Rows[0]["DataOd"]);
                dataTable = new DataTable();
                CommonInfo.OpenSQLDataTable(cmdText, out dataTable);
                if (dataTable.Rows.Count > 0)
                {
                    poprzRokObr = (string)dataTable.Rows[0]["Symbol"];
                }
            }

            if (poprzRokObr.Length > 0)
            {
                // The progress window is modeless and shown before the work starts. The copying
                // runs on the UI thread, so Application.DoEvents is what lets the window paint
                // between steps.
                F_ProgressForm f_ProgressForm = new F_ProgressForm();
                f_ProgressForm.HideProgressBar = true;
                f_ProgressForm.StepMsg = "Prosze czekać !!!";
                f_ProgressForm.InfoMsg = "Kopiowanie konstrukcji sprawozdań";
                f_ProgressForm.Show();
                Application.DoEvents();
                // The finally block closes the progress window even when a query throws. There is
                // no catch here, so the exception still leaves the handler.
                try
                {
                    // Lists the NrSpr values of fkrSprDef_Nazwa for unit jedn that have a row or
                    // column in the previous period but none in the current one. The left join
                    // against the current-period set keeps only numbers with no match. For
                    // example, if reports 1, 2 and 3 exist for the previous period and 2 already
                    // exists for the current one, then 1 and 3 are listed.
                    CommonInfo.OpenSQLDataTable(string.Format("SELECT s.NrSpr FROM\r\n                    (SELECT a1.NrSpr FROM fkrSprDef_Nazwa a1\r\n                    LEFT OUTER JOIN fkrSprDef_Wiersz w1 ON a1.UID=w1.UID_SprDef\r\n                    LEFT OUTER JOIN fkrSprDef_Kolumna k1 ON a1.UID=k1.UID_SprDef\r\n                    WHERE (a1.JK={0})  AND ((w1.RokObr= '{1}') OR (k1.RokObr= '{1}'))\r\n                    GROUP BY a1.NrSpr) s\r\n                    LEFT OUTER JOIN\r\n                    (SELECT a1.NrSpr FROM fkrSprDef_Nazwa a1\r\n                    LEFT OUTER JOIN fkrSprDef_Wiersz w1 ON a1.UID=w1.UID_SprDef\r\n                    LEFT OUTER JOIN fkrSprDef_Kolumna k1 ON a1.UID=k1.UID_SprDef\r\n                    WHERE (a1.JK={0})  AND ((w1.RokObr= '{2}') OR (k1.RokObr= '{2}'))\r\n                    GROUP BY a1.NrSpr) n\r\n                    ON s.NrSpr=n.NrSpr\r\n                    WHERE n.NrSpr Is Null \r\n                    ORDER BY s.NrSpr", jedn, SqlText(poprzRokObr), SqlText(currentStringContext2)), out dataTable);
                    if (dataTable.Rows.Count > 0)
                    {
                        for (int i = 0; i < dataTable.Rows.Count; i++)
                        {
                            // Each report number is shown in the progress window before its copy
                            // call, and DoEvents repaints the window.
                            f_ProgressForm.StepMsg = "Sprawozdanie nr: " + Convert.ToString(dataTable.Rows[i]["NrSpr"]);
                            Application.DoEvents();
                            // fk_SprDef_kopia receives NrSpr, jedn, the previous symbol, jedn, the
                            // current symbol and NrSpr again, so the same NrSpr and jedn values
                            // surround the two symbols. The (int) cast expects NrSpr to come back
                            // as an int column.
                            CommonInfo.ExecuteNonQuerySQL(string.Format("fk_SprDef_kopia {0},{1},'{2}',{1},'{3}',{0}", (int)dataTable.Rows[i]["NrSpr"], jedn, SqlText(poprzRokObr), SqlText(currentStringContext2)));
                        }
                    }
                }
                finally
                {
                    f_ProgressForm.Close();
                }
            }
        }

        private void mnuAdministracja_AlokacjaLicencji_Click(object sender, EventArgs e)
        {
            // Any login type other than User may open F_LicManagement; a User gets a message and
            // nothing opens.
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                MsgBox.Show("Tylko administratorzy mogą zarządzać alokacją licencji");
                return;
            }

            F_LicManagement f_LicManagement = (F_LicManagement)CommonInfo.FindFormOpen("F_LicManagement");
            if (f_LicManagement == null)
            {
                f_LicManagement = new F_LicManagement(true);
                f_LicManagement.MdiParent = this;
                f_LicManagement.Show();
                return;
            }

            // An already open F_LicManagement is raised and reloaded with LoadData().
            f_LicManagement.BringToFront();
            f_LicManagement.LoadData();
        }

        /// <summary>
        /// Same LoginType gate and single-instance flow, for TorsaTec.F_Uzytkownicy; an open
        /// instance is reloaded with -1.
        /// </summary>
        private void mnuAdministracja_ZarzadzanieDostepem_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                MsgBox.Show("Tylko administratorzy mogą zarządzać uprawnieniami");
                return;
            }

            TorsaTec.F_Uzytkownicy f_Uzytkownicy = (TorsaTec.F_Uzytkownicy)CommonInfo.FindFormOpen("F_Uzytkownicy");
            if (f_Uzytkownicy == null)
            {
                f_Uzytkownicy = new TorsaTec.F_Uzytkownicy(true);
                f_Uzytkownicy.MdiParent = this;
                f_Uzytkownicy.Show();
                return;
            }

            f_Uzytkownicy.BringToFront();
            f_Uzytkownicy.LoadData(-1);
        }

        /// <summary>
        /// Loads the plug-in manager from P88-PlugInMgr.dll in pathToMainApp and shows its
        /// F_PlugIns form modally. Only login types other than User get this far.
        /// </summary>
        private void mnuAdministracja_RejestracjaWtyczek_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginType != TypesOfLogin.User)
            {
                try
                {
                    string dllPath = Path.Combine(pathToMainApp, "P88-PlugInMgr.dll");
                    if (!File.Exists(dllPath))
                    {
                        MsgBox.Show("Brak biblioteki " + Path.GetFileName(dllPath), "Uwaga");
                        return;
                    }

                    // Assembly.Load over the file's bytes leaves the file on disk unlocked and
                    // gives the loaded assembly no file location, and each click loads the bytes
                    // again. If the type is missing, GetType returns null and the click ends
                    // silently.
                    Type type = System.Reflection.Assembly.Load(File.ReadAllBytes(dllPath)).GetType("P88_PlugInMgr.F_PlugIns");
                    if (type != null)
                    {
                        // Activator.CreateInstance needs an F_PlugIns constructor that accepts
                        // four strings in this order: app path, module name, login name,
                        // connection string. If none matches, the exception is caught below.
                        object[] args = new string[4] { pathToMainApp, CommonInfo.ModuleName, CommonInfo.LoginName, CommonInfo.ConnectionString };
                        ((Form)Activator.CreateInstance(type, args)).ShowDialog();
                    }
                }
                catch (Exception ex)
                {
                    // Any failure while reading, loading, creating or showing the form is reported
                    // by its message alone.
                    MsgBox.Show("Błąd: " + ex.Message);
                }
            }
            else
            {
                MsgBox.Show("Do tej funckcji mają dostęp tylko administratorzy i serwis");
            }
        }

        /// <summary>
        /// Same LoginType gate; a new F_SwojePaczki also gets BringToFront, because there is no
        /// return after Show.
        /// </summary>
        private void mnuAdministracja_SwojePaczki_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                MsgBox.Show("Do tej funckcji mają dostęp tylko administratorzy i serwis");
                return;
            }

            F_SwojePaczki f_SwojePaczki = (F_SwojePaczki)CommonInfo.FindFormOpen("F_SwojePaczki");
            if (f_SwojePaczki == null)
            {
                f_SwojePaczki = new F_SwojePaczki();
                f_SwojePaczki.MdiParent = this;
                f_SwojePaczki.Show();
            }

            f_SwojePaczki.BringToFront();
        }

        private void mnuJednostka_Click(object sender, EventArgs e)
        {
            // Application.OpenForms includes this main form itself, so a count above 1 means
            // another window is open, MDI children included. WybierzJednostke runs only when no
            // other window is open.
            if (Application.OpenForms.Count > 1)
            {
                MsgBox.Show("Jednostkę można ustawiać, gdy wszystkie okna są zamknięte", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                WybierzJednostke();
            }
        }

        private void mnuOkrSpr_Click(object sender, EventArgs e)
        {
            // Same open-window rule applies before WybierzOkres runs.
            if (Application.OpenForms.Count > 1)
            {
                MsgBox.Show("Okres można ustawiać, gdy wszystkie okna są zamknięte", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                WybierzOkres();
            }
        }

        private void mnuZest_NalZob14_Click(object sender, EventArgs e)
        {
        }

        private void F_Main_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Checks whether fktPlanKont has rows for unit jk and period _RokObr. When it has none and
        /// the user answers Yes, it calls fk_PlanKont_Copy with the nearest earlier period in
        /// tblOkresySpraw as the first argument.
        /// </summary>
        private void SprPlanKont()
        {
            // A null context leaves jk at -1. That value, or an empty _RokObr, means no unit or
            // period is chosen yet, so there is nothing to check.
            short jk = -1;
            if (CommonInfo.CurrentIDContext != null)
            {
                jk = (short)CommonInfo.CurrentIDContext;
            }

            if (jk == -1 || !(_RokObr != string.Empty))
            {
                return;
            }

            DataTable dataTable = new DataTable();
            // The || short-circuits: when count(*) is not 0 the question is never shown, and any
            // answer other than Yes also ends the method.
            if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT count(*) FROM fktPlanKont WHERE (JK={0}) AND (RokObr='{1}') ", jk, SqlText(_RokObr)))) != 0 || MsgBox.Show("Brak planu kont " + Environment.NewLine + "Czy skopiować z poprzedniego roku ?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
            {
                return;
            }

            try
            {
                dataTable = new DataTable();
                // Finds the nearest earlier period by the same rule as mnuInne_SprDef_Click, but
                // in one query with a subquery for the current DataOd. If _RokObr is not in the
                // table or no earlier period exists, no row comes back and nothing is copied, with
                // no message.
                CommonInfo.OpenSQLDataTable(string.Format("select TOP 1 Symbol from tblOkresySpraw WHERE (DataOd < (SELECT DataOd FROM tblOkresySpraw WHERE Symbol='{0}')) ORDER BY DataOd DESC", SqlText(_RokObr)), out dataTable);
                if (dataTable.Rows.Count > 0)
                {
                    // The arguments in order are the earlier symbol, the current symbol, two empty
                    // strings, jk twice, and two more empty strings; both symbols pass through
                    // SqlText.
                    CommonInfo.ExecuteNonQuerySQL(string.Format("EXEC fk_PlanKont_Copy '{0}','{1}','{2}','{3}',{4},{5},'{6}','{7}'", SqlText((string)dataTable.Rows[0]["Symbol"]), SqlText(_RokObr), "", "", jk, jk, "", ""));
                }
            }
            catch (SqlException ex)
            {
                // Only SqlException is caught and handed to SQLErrorHandlerMsg; any other
                // exception leaves the method.
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal, so a'b
        /// becomes a''b. A null value gives null, which string.Format writes as an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Follows the standard designer Dispose pattern: the components container is disposed only
        /// on explicit disposal, and the base class runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
