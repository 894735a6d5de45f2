/*
 * Runs the event side of a report printing form. On load it lists the installed printers with the
 * default preselected, settles the report folder and file name from the report kind `_iNrZest`,
 * reads the mail-client flag, then loads templates and parameters. The output buttons and the
 * Print accelerator call LoadReport with a TypWydruku mode. Lookup buttons and Leave handlers open
 * F_SearchForm dialogs or run queries, then write the chosen keys into text boxes or into fields
 * such as UIDb, UIDp, IDKraju, OkrSpr and mailToAddress. On close, per-report choices such as the
 * last template are stored through frmSettings under keys built from the report kind plus a
 * suffix, then saved.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using FastReport;
using FastReport.Data;
using FastReport.Barcode;
using FastReport.Export;
using FastReport.Export.RichText;
using FastReport.Export.Csv;
using FastReport.Preview;
using FastReport.Utils;
using FastReport.Export.Pdf;
using FastReport.Export.Html;
using lanroVio;
using System.Security.Policy;
using System.Linq;
using EASendMail;
using FastReport.Design;

namespace FRPrintingForm
{
    public partial class F_PrintFR : Form
    {
        /// <summary>
        /// Closes the form whenever the event it is attached to is raised.
        /// </summary>
        private void F_PrintFR_CloseOnStart(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Setup order matters here: reportPath and rptFileName are final before LoadTemplates
        /// runs, and frmMain is assigned just before SetupParameters is called.
        /// </summary>
        private void F_PrintFR_Load(object sender, EventArgs e)
        {
            // For the User login type, the report designer button is hidden.
            if (lanroVio.CommonInfo.LoginType == lanroVio.TypesOfLogin.User)
                btnDesignReport.Visible = false;

            string sDef;
            // A freshly created PrinterSettings holds the system default printer, so its
            // PrinterName is used below to preselect that printer in the list.
            PrinterSettings MyPrinterSet = new PrinterSettings();
            for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
            {
                sDef = PrinterSettings.InstalledPrinters[i];
                cbPrinters.Items.Add(sDef);
            }
            cbPrinters.Text = MyPrinterSet.PrinterName;

            // Templates for the ZestDef report kind are kept in a ZestDef subfolder under
            // reportPath.
            if (_iNrZest == zest.ZestDef)
            {
                reportPath = System.IO.Path.Combine(reportPath, "ZestDef");
            }
            try
            {
                // CreateDirectory does nothing when the folder already exists. Any error, such as
                // missing permissions, is swallowed, so the folder may still be absent afterwards.
                System.IO.Directory.CreateDirectory(reportPath);
            }
            catch
            {
            }
            // For ZestDef the file name is prefixed with the enum name; for example "Umowa"
            // becomes "ZestDef_Umowa". Other kinds keep a given name, and an empty name falls back
            // to the report kind's enum name alone.
            if (_iNrZest == zest.ZestDef)
            {
                rptFileName = _iNrZest.ToString() + "_" + rptFileName;
            }
            else if (rptFileName == "")
            {
                rptFileName = _iNrZest.ToString();
            }

            // Only the exact text "1" in the shared system variable turns on the default mail
            // client; any other value leaves it off.
            useDefClient = frmSettings.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "UseDefClient", CommonInfo.ConnectionString, "0") == "1";

            LoadTemplates(string.Empty);
            // The main window that opened the report gives its current period (date defaults).
            frmMain = MdiParent as IOkresBiezacy;
            // frmMain is null when the form has no MDI parent or the parent does not implement
            // IOkresBiezacy.
            SetupParameters();

            // Designer handlers attached here are detached in FormClosed through
            // RemoveDesignerEvents, which pairs each open with one removal.
            WireupDesignerEvents();
        }



        /// <summary>
        /// The preview, print, PDF, mail and design buttons all go through LoadReport and differ
        /// only in the TypWydruku mode they pass.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            LoadReport(TypWydruku.Preview);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            LoadReport(TypWydruku.Print);
        }

        private void btnSaveToPDF_Click(object sender, EventArgs e)
        {
            LoadReport(TypWydruku.PDF);
        }

        private void btnSendEMAIL_Click(object sender, EventArgs e)
        {
            LoadReport(TypWydruku.Mail);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnDesignReport_Click(object sender, EventArgs e)
        {
            LoadReport(TypWydruku.Design);
        }


        /// <summary>
        /// Opens the mail template editor as a non-modal sibling MDI child, so this form stays
        /// usable while the template is edited.
        /// </summary>
        private void cmsEmail_EditTemplate_Click(object sender, EventArgs e)
        {
            var edit = new F_HTMLEditor(mailTemplateName) { MdiParent = this.MdiParent };
            edit.Show();
        }

        /// <summary>
        /// Writes the flag to shared system variables as "1" or "0", rather than to per-form
        /// settings, and mirrors it in useDefClient.
        /// </summary>
        private void cmsEMail_UzywajDomKlientaPoczty_CheckedChanged(object sender, EventArgs e)
        {
            frmSettings.SetSysVarsText(CommonInfo.ModuleName, "Mailing", "UseDefClient", "Czy używać domyślnego klienta e-mail", CommonInfo.ConnectionString, cmsEMail_UzywajDomKlientaPoczty.Checked ? "1" : "0");
            useDefClient = cmsEMail_UzywajDomKlientaPoczty.Checked;
        }

        /// <summary>
        /// Syncs the check mark from useDefClient each time the menu opens. If the value differs,
        /// assigning Checked raises CheckedChanged, which writes the same value back. Only non-User
        /// logins may toggle it.
        /// </summary>
        private void cmsEMail_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            cmsEMail_UzywajDomKlientaPoczty.Checked = useDefClient;
            cmsEMail_UzywajDomKlientaPoczty.Enabled = lanroVio.CommonInfo.LoginType != TypesOfLogin.User;
        }

        /// <summary>
        /// Runs after Load: stored form settings are applied first, then the report-kind rules
        /// below decide the starting state.
        /// </summary>
        private void F_PrintFR_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);

            // These four report kinds open the preview at once and skip the rest of setup,
            // including the preview-table checkbox and focus.
            if (_iNrZest == zest.fk_TrObrP88 || _iNrZest == zest.fk_TranDekr || _iNrZest == zest.fk_TranKasaBank || _iNrZest == zest.fk_ZamRoku)
            {
                LoadReport(TypWydruku.Preview);
                return;
            }

            // These kinds never offer the preview-table option, so it is forced off and hidden.
            // Other kinds restore the stored value, where "T" means checked and a missing value
            // defaults to "N".
            if (_iNrZest == zest.Deklaracja || _iNrZest == zest.SprFin || _iNrZest == zest.fk_EwidencjaV7)
            {
                chbShowPreviewTable.Checked = false;
                chbShowPreviewTable.Visible = false;
            }
            else
            {
                chbShowPreviewTable.Checked = (frmSettings.GetSettingValue(this, "ShowPreviewTable", "N") == "T");
            }

            cbSzablon.Focus();
        }

        /// <summary>
        /// Remembers per-report choices under keys made from the report kind's enum name plus a
        /// suffix, so each variant keeps its own template. For example, fk_KsiegaG with chZero
        /// checked stores the template under "fk_KsiegaGW". Everything is persisted by SaveSettings
        /// at the end, after which designer events are removed.
        /// </summary>
        private void F_PrintFR_FormClosed(object sender, FormClosedEventArgs e)
        {
            string g = "";
            switch (_iNrZest)
            {
                case zest.fk_KsiegaG:
                    if (chZero.Checked)
                        g = "W";
                    else
                        g = "";
                    frmSettings.SetSettingValue(this, _iNrZest.ToString() + g, cbSzablon.Text);  // zapiszemy ostatnio wybrany szablon 
                    break;
                // The balance-confirmation kinds also store the cbPokaz2 index under a "D" suffix,
                // for example "fk_PotwSaldZD" = "1". With nothing selected, "-1" is stored.
                case zest.fk_PotwSaldZ:
                    frmSettings.SetSettingValue(this, _iNrZest.ToString() + "D", cbPokaz2.SelectedIndex.ToString());
                    frmSettings.SetSettingValue(this, _iNrZest.ToString(), cbSzablon.Text);  // zapiszemy ostatnio wybrany szablon 
                    break;
                case zest.fk_PotwSaldW:
                    frmSettings.SetSettingValue(this, _iNrZest.ToString() + "D", cbPokaz2.SelectedIndex.ToString());
                    frmSettings.SetSettingValue(this, _iNrZest.ToString(), cbSzablon.Text);  // zapiszemy ostatnio wybrany szablon 
                    break;
                case zest.fk_ZestPotwSald:
                    frmSettings.SetSettingValue(this, _iNrZest.ToString() + "D", cbPokaz2.SelectedIndex.ToString());
                    frmSettings.SetSettingValue(this, _iNrZest.ToString() + "W", (chPuste.Checked) ? "T" : "N");
                    frmSettings.SetSettingValue(this, _iNrZest.ToString(), cbSzablon.Text);  // zapiszemy ostatnio wybrany szablon 
                    break;
                // This kind stores only the two text boxes and no template.
                case zest.fk_Rej_WW:
                    frmSettings.SetSettingValue(this, "fk_Rej_WW_T1", tbT1.Text);
                    frmSettings.SetSettingValue(this, "fk_Rej_WW_T2", tbT2.Text);
                    break;
                // cbPokaz4 indices 1 and 2 share the "W" template key; any other index uses the
                // plain key.
                case zest.fk_NalZobS:
                    if (cbPokaz4.SelectedIndex == 1 || cbPokaz4.SelectedIndex == 2)
                        g = "W";
                    else
                        g = "";
                    frmSettings.SetSettingValue(this, _iNrZest.ToString() + g, cbSzablon.Text);  // zapiszemy ostatnio wybrany szablon 
                    break;
                // Both registers use the "gr" suffix when chPuste is checked, for example
                // "fk_RejZSgr".
                case zest.fk_RejZS:
                case zest.fk_RejSS:
                    g = "";
                    if (chPuste.Checked)
                        g = "gr";
                    frmSettings.SetSettingValue(this, _iNrZest.ToString() + g, cbSzablon.Text);  // zapiszemy ostatnio wybrany szablon 
                    break;
                // An empty cbPokaz2 text gives no suffix. Indices 1 and 2 give "i".
                case zest.fk_RejZZ:
                    g = "";
                    if (cbPokaz2.Text.Length > 0)
                    {
                        if (cbPokaz2.SelectedIndex == 1 || cbPokaz2.SelectedIndex == 2)
                            g = "i";
                    }
                    frmSettings.SetSettingValue(this, _iNrZest.ToString() + g, cbSzablon.Text);  // zapiszemy ostatnio wybrany szablon 
                    break;
                // The combo's index is used directly as a row index into dtWyb1, so the items must
                // stay in the same order as the table's rows. A Typ of 1 or 4 selects the "i"
                // suffix.
                case zest.fk_RejSZ:
                    g = "";
                    if (cbWyb1.SelectedIndex >= 0)
                    {
                        if (Convert.ToInt32(dtWyb1.Rows[cbWyb1.SelectedIndex]["Typ"]) == 1 || Convert.ToInt32(dtWyb1.Rows[cbWyb1.SelectedIndex]["Typ"]) == 4)
                            g = "i";
                    }
                    frmSettings.SetSettingValue(this, _iNrZest.ToString() + g, cbSzablon.Text);  // zapiszemy ostatnio wybrany szablon 
                    break;
                case zest.fk_RejKontr:
                    frmSettings.SetSettingValue(this, "fk_RejKontr_NrRej", tbT1.Text);  // tam trzymamy numery rejestrów 
                    break;
                case zest.fk_NalZobPS:
                    frmSettings.SetSettingValue(this, "fk_NalZobPS_T2", tbT2.Text);
                    break;
                case zest.fk_NalZobZ:
                    frmSettings.SetSettingValue(this, "fk_NalZobZ_T2", tbT2.Text);
                    break;
                // Stores the selected values of both combos, or empty text when a combo is blank,
                // plus chPuste as "1" or "0".
                case zest.fk_NalZobOds:
                    if (cbWyb1.Text.Length > 0)
                        frmSettings.SetSettingValue(this, "fk_NalZobOds_1", (string)cbWyb1.SelectedValue);
                    else
                        frmSettings.SetSettingValue(this, "fk_NalZobOds_1", "");

                    if (cbWyb2.Text.Length > 0)
                        frmSettings.SetSettingValue(this, "fk_NalZobOds_2", (string)cbWyb2.SelectedValue);
                    else
                        frmSettings.SetSettingValue(this, "fk_NalZobOds_2", "");

                    if (chPuste.Checked)
                        frmSettings.SetSettingValue(this, "fk_NalZobOds_Z2", "1");
                    else
                        frmSettings.SetSettingValue(this, "fk_NalZobOds_Z2", "0");

                    break;
                // The suffix is the cbPokaz2 index as text when above 0; for example, index 2
                // gives key "fk_KosztyBud_Szcz2". cbSzablon is then set to the item whose text is
                // exactly that suffix, or to the first item when none matches.
                case zest.fk_KosztyBud_Szcz:
                    g = "";
                    if (cbPokaz2.SelectedIndex > 0) g = (Convert.ToString(cbPokaz2.SelectedIndex)).Trim();
                    frmSettings.SetSettingValue(this, _iNrZest.ToString() + g, cbSzablon.Text);  // zapiszemy ostatnio wybrany szablon 
                    cbSzablon.SelectedIndex = cbSzablon.FindStringExact(g);
                    if (cbSzablon.SelectedIndex == -1) cbSzablon.SelectedIndex = 0;
                    break;
                case zest.fk_Intrastat:
                    if (chPuste.Checked)
                        frmSettings.SetSettingValue(this, "fk_Intrastat_P", "1");
                    else
                        frmSettings.SetSettingValue(this, "fk_Intrastat_P", "0");
                    break;

                // The mail subject is written to shared system variables only when the text
                // differs from the value kept in Tag; a null Tag counts as empty. The key is the
                // enum name "fk_MonitW".
                case zest.fk_MonitW:
                    if (!((tbTekst1.Tag as string) ?? string.Empty).Equals(tbTekst1.Text))
                        frmSettings.SetSysVarsText(CommonInfo.ModuleName, "Mailing", Enum.GetName(typeof(zest), zest.fk_MonitW), "Tytuł email", CommonInfo.ConnectionString, tbTekst1.Text);
                    break;

                // Same rule as fk_MonitW, stored under the key "fk_MonitN".
                case zest.fk_MonitN:
                    if (!((tbTekst1.Tag as string) ?? string.Empty).Equals(tbTekst1.Text))
                        frmSettings.SetSysVarsText(CommonInfo.ModuleName, "Mailing", Enum.GetName(typeof(zest), zest.fk_MonitN), "Tytuł email", CommonInfo.ConnectionString, tbTekst1.Text);
                    break;

                // All other kinds store the template under the plain enum name.
                default:

                    frmSettings.SetSettingValue(this, _iNrZest.ToString(), cbSzablon.Text);  // zapiszemy ostatnio wybrany szablon 
                    break;

            }

            // Persists every value set above in one call.
            frmSettings.SaveSettings(this);

            RemoveDesignerEvents();
        }

        /// <summary>
        /// Stored immediately as "T" or "N", the same format Shown reads back.
        /// </summary>
        private void chbShowPreviewTable_CheckedChanged(object sender, EventArgs e)
        {
            frmSettings.SetSettingValue(this, "ShowPreviewTable", chbShowPreviewTable.Checked ? "T" : "N");
        }

        /// <summary>
        /// Looks up the key combination in Parametry.accelHash. Exit closes the form, Print prints
        /// directly, and Search does nothing, but any combination found in the table is marked
        /// handled.
        /// </summary>
        private void F_PrintFR_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            Accelerators Accel = Accelerators.Unspecified;

            if (Parametry.accelHash.ContainsKey(ak))
            {
                Accel = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (Accel)
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Print:
                        this.LoadReport(F_PrintFR.TypWydruku.Print);
                        break;
                    case Accelerators.Search:
                        break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Empty text clears IDKraju; otherwise the combo's selected value is taken as a string.
        /// </summary>
        private void cbKraj_Leave(object sender, EventArgs e)
        {
            if (cbKraj.Text.Length == 0)
            {
                IDKraju = "";
            }
            else
            {
                IDKraju = (string)cbKraj.SelectedValue;
            }
        }

        /// <summary>
        /// The period combo is ignored for fk_RejMkWplaty. Clearing it empties OkrSpr and unchecks
        /// chInneOkr. Choosing a period clears the explicit date range for the Zapisy kinds,
        /// unchecks chPustyOkr, and unchecks chInneOkr when "ROK OBROTOWY" is chosen.
        /// </summary>
        private void cbOkres_Leave(object sender, EventArgs e)
        {
            if (_iNrZest == zest.fk_RejMkWplaty)
            {
                return;
            }

            if (cbOkres.Text.Length == 0)
            {
                OkrSpr = "";
                if (chInneOkr.Visible)
                {
                    chInneOkr.Checked = false;
                }
            }
            else
            {
                OkrSpr = (string)cbOkres.SelectedValue;
                if (_iNrZest == zest.fk_ZapisyOE || _iNrZest == zest.fk_ZapisyKOE
                    || _iNrZest == zest.fk_ZapisyD || _iNrZest == zest.fk_ZapisyW)
                {
                    dtpDataOd.Value = null;
                    dtpDataDo.Value = null;
                }

                if (chPustyOkr.Visible)
                {
                    chPustyOkr.Checked = false;
                }
                if (chInneOkr.Visible)
                {
                    if (OkrSpr == "ROK OBROTOWY") chInneOkr.Checked = false;
                }
            }
        }
        // szukaj konta w maskach
        private void btnMaskiKont_Click(object sender, EventArgs e)
        {
            WyszukajKonto(1);
        }

        private void btnMaskiBez_Click(object sender, EventArgs e)
        {
            WyszukajKonto(2);
        }

        private void btnKontoOd_Click(object sender, EventArgs e)
        {
            WyszukajKonto(3);
        }

        private void btnKontoDo_Click(object sender, EventArgs e)
        {
            WyszukajKonto(4);
        }

        /// <summary>
        /// The argument selects the target: 1 and 2 append to comma lists of masks, while 3 and 4
        /// replace the single from/to account. JK falls back to the current context when it is -1.
        /// The plan of accounts is limited to that JK and RokObr, with quotes in RokObr doubled
        /// before embedding.
        /// </summary>
        private void WyszukajKonto(byte i)
        {
            if (JK == -1) JK = Convert.ToInt16(CommonInfo.CurrentIDContext);

            F_SearchForm ff = new F_SearchForm();
            ff.KeyField = "Konto";
            ff.KeyFieldVisble = true;
            ff.Fields4Filter = new string[] { "Konto", "Nazwa" };
            ff.Fields4FilterType = new string[] { "S", "S" };
            ff.FieldsNames = new string[] { "Konto", "Nazwa" };
            ff.DefaultField = "Konto";
            ff.SearchQuery = String.Format("SELECT <DisplayFields> FROM fktPlanKont  WHERE (JK={0}) AND (RokObr='{1}') AND <SearchFields> ORDER BY Konto", JK, Convert.ToString(RokObr).Replace("'", "''"));
            ff.ConnectionString = CommonInfo.ConnectionString;
            ff.AlwaysReturnResults = true;

            if (ff.ShowDialog() == DialogResult.OK)
            {
                switch (i)
                {
                    case 1:
                        // An empty box takes the account alone; otherwise it is appended after a
                        // comma, so "401" plus "402" becomes "401,402".
                        if (tbMaskiKont.TextLength == 0)
                        {
                            tbMaskiKont.Text = (ff.KeyValue == null) ? string.Empty : Convert.ToString(ff.KeyValue);
                        }
                        else
                            tbMaskiKont.Text += "," + ((ff.KeyValue == null) ? string.Empty : Convert.ToString(ff.KeyValue));
                        tbMaskiKont.Focus();
                        break;
                    case 2:
                        if (tbBezMaski.TextLength == 0)
                        {
                            tbBezMaski.Text = (ff.KeyValue == null) ? string.Empty : Convert.ToString(ff.KeyValue);
                        }
                        else
                            tbBezMaski.Text += "," + ((ff.KeyValue == null) ? string.Empty : Convert.ToString(ff.KeyValue));
                        tbBezMaski.Focus();
                        break;
                    case 3:
                        tbKontoOd.Text = (ff.KeyValue == null) ? string.Empty : Convert.ToString(ff.KeyValue);
                        tbKontoOd.Focus();
                        break;
                    case 4:
                        tbKontoDo.Text = (ff.KeyValue == null) ? string.Empty : Convert.ToString(ff.KeyValue);
                        tbKontoDo.Focus();
                        break;
                    default: break;
                }
            }
        }
        // szukaj w TKO
        private void btnMaskaOE_Click(object sender, EventArgs e)
        {
            WyszukajOE();
        }

        /// <summary>
        /// Searches only records with Aktualny=1; the chosen OE replaces tbMaskaOE.
        /// </summary>
        private void WyszukajOE()
        {
            F_SearchForm ff = new F_SearchForm();
            ff.KeyField = "OE";
            ff.KeyFieldVisble = true;
            ff.Fields4Filter = new string[] { "OE", "Nazwa" };
            ff.Fields4FilterType = new string[] { "S", "S" };
            ff.FieldsNames = new string[] { "OE", "Nazwa" };
            ff.DefaultField = "OE";
            ff.SearchQuery = "SELECT <DisplayFields> FROM fksObiektyEwidencyjne WHERE (Aktualny=1) AND <SearchFields> ORDER BY OE";
            ff.ConnectionString = CommonInfo.ConnectionString;
            ff.AlwaysReturnResults = true;

            if (ff.ShowDialog() == DialogResult.OK)
            {
                tbMaskaOE.Text = (ff.KeyValue == null) ? string.Empty : Convert.ToString(ff.KeyValue);
            }
        }
        // szukaj w TJN
        private void btnMaskaJN_Click(object sender, EventArgs e)
        {
            // A JN type must be chosen first; its selected value narrows the symbol lookup to that
            // type.
            string j = "";
            if (cbWyb1.Text.Length == 0)
            {
                MessageBox.Show("Musi być wybrany typ JN ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cbWyb1.Focus();
                return;
            }
            else
                j = (string)cbWyb1.SelectedValue;
            WyszukajJN(j);
        }

        private void WyszukajJN(string JN)
        {
            F_SearchForm ff = new F_SearchForm();
            ff.KeyField = "Symbol";
            ff.KeyFieldVisble = true;
            ff.Fields4Filter = new string[] { "Symbol", "Nazwa" };
            ff.Fields4FilterType = new string[] { "S", "S" };
            ff.FieldsNames = new string[] { "Symbol", "Nazwa" };
            ff.DefaultField = "Symbol";
            // Quotes in the type value are doubled before it is embedded in the query.
            ff.SearchQuery = String.Format("SELECT <DisplayFields> FROM fksJNWykaz WHERE (TypJN='{0}') AND <SearchFields> ORDER BY Symbol", (JN ?? string.Empty).Replace("'", "''"));
            ff.ConnectionString = CommonInfo.ConnectionString;
            ff.AlwaysReturnResults = true;

            if (ff.ShowDialog() == DialogResult.OK)
            {
                tbJN.Text = (ff.KeyValue == null) ? string.Empty : Convert.ToString(ff.KeyValue);
            }
        }

        /// <summary>
        /// UIDb is cleared before the lookup, so cancelling leaves no building selected while tbBud
        /// keeps its old text.
        /// </summary>
        private void btnBud_Click(object sender, EventArgs e)
        {
            UIDb = System.Guid.Empty;
            WyszukajBud();
        }

        private void WyszukajBud()
        {

            F_SearchForm ff = new F_SearchForm();
            ff.KeyField = "UID";
            ff.KeyFieldVisble = false;
            ff.Fields4Filter = new string[] { "NrEwid", "Ulica", "NrDomu", "Kod", "Miasto" };
            ff.Fields4FilterType = new string[] { "S", "S", "S", "S", "S" };
            ff.FieldsNames = new string[] { "NrEwid", "Ulica", "NrDomu", "Kod", "Miasto" };
            ff.DefaultField = "NrEwid";
            ff.SearchQuery = "SELECT <DisplayFields> FROM cztBudynki WHERE <SearchFields> ORDER BY NrEwid";
            ff.ConnectionString = CommonInfo.ConnectionString;
            ff.AlwaysReturnResults = true;

            if (ff.ShowDialog() == DialogResult.OK)
            {
                // After OK, the evidence number is fetched for display; an empty Guid or a missing
                // row leaves tbBud blank.
                UIDb = (ff.KeyValue == null) ? System.Guid.Empty : (System.Guid)ff.KeyValue;

                tbBud.Text = "";
                if (UIDb != System.Guid.Empty)
                {
                    DataTable TB = new DataTable();
                    CommonInfo.OpenSQLDataTable(string.Format("SELECT NrEwid FROM cztBudynki  WHERE UID='{0}'",
                          UIDb), out TB);
                    if (TB.Rows.Count > 0)
                        tbBud.Text = (String)TB.Rows[0]["NrEwid"];
                }
            }
        }

        private void btnKosztyBud_Click(object sender, EventArgs e)
        {
            WyszukajKosztyBud();
        }

        /// <summary>
        /// Cost items with a null Aktualny count as active, because IsNull maps them to 1.
        /// </summary>
        private void WyszukajKosztyBud()
        {
            F_SearchForm ff = new F_SearchForm();
            ff.KeyField = "KosztB";
            ff.KeyFieldVisble = true;
            ff.Fields4Filter = new string[] { "KosztB", "Nazwa" };
            ff.Fields4FilterType = new string[] { "S", "S" };
            ff.FieldsNames = new string[] { "Symbol", "Nazwa" };
            ff.DefaultField = "KosztB";
            ff.SearchQuery = "SELECT <DisplayFields> FROM fksRozksiegowanieB WHERE (IsNull(Aktualny,1)=1) AND <SearchFields> ORDER BY NrEwid";
            ff.ConnectionString = CommonInfo.ConnectionString;
            ff.AlwaysReturnResults = true;

            if (ff.ShowDialog() == DialogResult.OK)
            {
                tbKosztBud.Text = (ff.KeyValue == null) ? string.Empty : (String)ff.KeyValue;
            }

        }

        /// <summary>
        /// Text that parses as an integer is treated as a client ID and looked up directly. Other
        /// text is treated as the start of a company name and opens the search dialog prefilled.
        /// For example, "123" calls NazwaKontr(123, "", 1), while "Kow" opens a search with "Kow"
        /// in "Nazwa firmy" and AutoSearch on. Empty text clears the box, the label and
        /// mailToAddress.
        /// </summary>
        private void tbKontr_Leave(object sender, EventArgs e)
        {
            if (tbKontr.TextLength == 0)
            {
                tbKontr.Text = "";
                lblKontr.Text = "";
                mailToAddress = string.Empty;
            }
            else
            {
                int E1 = -1;
                string S1 = "";
                try
                {
                    // Convert.ToInt32 throws for non-numeric or out-of-range text; the catch turns
                    // that text into a name prefix.
                    E1 = Convert.ToInt32(tbKontr.Text);
                }
                catch
                {
                    S1 = tbKontr.Text;
                }

                if (S1.Length == 0)
                {
                    this.NazwaKontr(E1, S1, 1);
                }
                else
                {
                    mailToAddress = string.Empty;
                    WyszukajKontrahenta(1, S1);
                }
            }
        }

        private void btnKontr_Click(object sender, EventArgs e)
        {
            WyszukajKontrahenta(1, "");
        }

        private void btnKontrW_Click(object sender, EventArgs e)
        {
            WyszukajKontrahenta(2, "");
        }
        private void btnKontrW1_Click(object sender, EventArgs e)
        {
            WyszukajKontrahenta(3, "");
        }
        private void btnKontrW2_Click(object sender, EventArgs e)
        {
            WyszukajKontrahenta(4, "");
        }


        /// <summary>
        /// Co picks the target: 1 fills the single contractor box and label, while 2 to 4 append
        /// IDs to tbKontrW, tbKontrW1 or tbKontrW2. Only clients with Rodzaj 'F' are listed, with
        /// Aktualny prefilled as "Tak". A name prefix fills the "Nazwa firmy" filter and starts the
        /// search at once.
        /// </summary>
        private void WyszukajKontrahenta(byte Co, string PoczKontr)
        {
            F_SearchForm ff = new F_SearchForm();
            ff.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE  (Rodzaj='F') AND <SearchFields>";
            ff.KeyField = "IDOdbiorcy";
            ff.KeyFieldVisble = true;
            ff.Fields4Filter = new string[] { "Aktualny", "ID Odbiorcy", "ID Płatnika", "NIP", "Akronim", "Nazwa firmy", "Ulica", "Miasto", "Typ klienta" };
            ff.Fields4FilterType = new string[] { "B", "N", "N", "S", "S", "S", "S", "S", "S" };
            ff.FieldsNames = new string[] { "Aktualny", "IDOdbiorcy", "IDPLatnika", "NIP_BEZ", "Akronim", "Nazwa_firmy", "Ulica", "Miasto", "Typ_KLienta" };
            ff.DefaultValues = new string[] { "Tak", string.Empty, string.Empty, string.Empty, string.Empty,
                                                 string.Empty, string.Empty, string.Empty, string.Empty };
            ff.DefaultField = "Nazwa firmy";
            if (PoczKontr.Length > 0)
            {
                ff.DefaultValues = new string[] { "Tak", string.Empty, string.Empty, string.Empty, string.Empty,
                                                 PoczKontr, string.Empty, string.Empty, string.Empty };
                ff.AutoSearch = true;
            }
            ff.ConnectionString = CommonInfo.ConnectionString;
            if (ff.ShowDialog() == DialogResult.OK)
            {
                // The key is cast to int and resolved through NazwaKontr. Focus then goes to the
                // box for Co, with any value other than 1 to 3 focusing tbKontrW2.
                if (ff.KeyValue != null) NazwaKontr((int)ff.KeyValue, string.Empty, Co);
                switch (Co)
                {
                    case 1: tbKontr.Focus(); break;
                    case 2: tbKontrW.Focus(); break;
                    case 3: tbKontrW1.Focus(); break;
                    default: tbKontrW2.Focus(); break;
                }
            }
        }

        /// <summary>
        /// E1 above 0 looks up by ID. Otherwise, clients whose name starts with S1 are matched by
        /// comparing a substring of the same length, with quotes doubled; for example, "Kow" gives
        /// Substring(...,1,3)='Kow'. Only the first row is used. When nothing matches, only Co 1
        /// clears its box and label.
        /// </summary>
        private void NazwaKontr(int E1, string S1, byte Co)
        {
            DataTable TB = new DataTable();
            if (E1 > 0)
            {
                CommonInfo.OpenSQLDataTable(string.Format(@"SELECT IDOdbiorcy,Nazwa=Nazwa_Firmy,Miasto,Ulica,NIP, Nal_EMAIL FROM tblKlienci 
                            WHERE (IDOdbiorcy={0})  ORDER BY IDOdbiorcy",
                                E1), out TB);
            }
            else
            {
                CommonInfo.OpenSQLDataTable(string.Format(@"SELECT IDOdbiorcy,Nazwa=Nazwa_Firmy,Miasto,Ulica,NIP, Nal_EMAIL FROM tblKlienci 
                            WHERE (Substring(IsNull(Nazwa_Firmy,''),1,{0})='{1}') 
                            ORDER BY Nazwa_Firmy",
                                                S1.Length, S1.Replace("'", "''")), out TB);
            }

            if (TB.Rows.Count > 0)
            {
                if (Co == 1)
                {
                    // For Co 1 the label shows the trimmed name, followed by the city and street
                    // when present, each joined with " ,".
                    tbKontr.Text = Convert.ToString(TB.Rows[0]["IDOdbiorcy"]);
                    lblKontr.Text = "";
                    lblKontr.Text = ((string)TB.Rows[0]["Nazwa"]).Trim();
                    if (TB.Rows[0]["Miasto"] != System.DBNull.Value) lblKontr.Text += " ," + ((string)TB.Rows[0]["Miasto"]);
                    if (TB.Rows[0]["Ulica"] != System.DBNull.Value) lblKontr.Text += " ," + ((string)TB.Rows[0]["Ulica"]);

                    return;
                }
                else if (Co == 2)
                {
                    // The target is filled when empty; otherwise the new ID is appended after a
                    // comma separator.
                    if (tbKontrW.Text.Length == 0)
                        tbKontrW.Text = Convert.ToString(TB.Rows[0]["IDOdbiorcy"]);
                    else
                        tbKontrW.Text += "," + Convert.ToString(TB.Rows[0]["IDOdbiorcy"]);
                }
                else if (Co == 3)
                {
                    if (tbKontrW1.Text.Length == 0)
                        tbKontrW1.Text = Convert.ToString(TB.Rows[0]["IDOdbiorcy"]);
                    else
                        tbKontrW1.Text += "," + Convert.ToString(TB.Rows[0]["IDOdbiorcy"]);
                }
                else
                {
                    if (tbKontrW2.Text.Length == 0)
                        tbKontrW2.Text = Convert.ToString(TB.Rows[0]["IDOdbiorcy"]);
                    else
                        tbKontrW2.Text += "," + Convert.ToString(TB.Rows[0]["IDOdbiorcy"]);
                }
            }
            else
            {
                if (Co == 1)
                {
                    tbKontr.Text = ""; lblKontr.Text = "";
                }
            }
        }

        // pracownicy
        private void tbPrac_Leave(object sender, EventArgs e)
        {
            if (tbPrac.TextLength == 0)
            {
                UIDp = System.Guid.Empty;
                tbPrac.Text = ""; lblPrac.Text = "";
                return;
            }
            else
            {
                int E1 = -1;
                string S1 = "";
                try
                {
                    E1 = Convert.ToInt32(tbPrac.Text);
                }
                catch
                {
                    S1 = tbPrac.Text;
                }

                if (S1.Length == 0)
                {
                    this.NazwaPrac(System.Guid.Empty, E1, S1);
                }
                else
                {
                    WyszukajPracownika(S1);
                }

            }
        }

        private void btnPrac_Click(object sender, EventArgs e)
        {
            WyszukajPracownika("");
        }

        /// <summary>
        /// Builds the employee query from the JK flags in fksJednKalk. PracWJK false limits the
        /// list to this JK, and NieZw false drops the dismissal filter. Otherwise only employees
        /// with no dismissal date, or one on or after the period start (yyyymmdd, style 112), are
        /// kept. For example, with JK=5 and both filters active, the query gets " WHERE JK=5 AND
        /// (IsNull(DataZwolnienia,'yyyymmdd')&gt;='yyyymmdd')", then " AND " before the search
        /// fields.
        /// </summary>
        private void WyszukajPracownika(string PoczPrac)
        {
            F_SearchForm ff = new F_SearchForm();
            string DO;
            try
            {
                DO = (string)CommonInfo.ReturnSingleValueFromSQL(String.Format("SELECT DaOd=Convert(Varchar(8),DataOd,112) FROM tblOkresySpraw WHERE Symbol='{0}'", Convert.ToString(RokObr).Replace("'", "''")));
            }
            catch
            {
                DO = "";
            }
            // A null result or a failed query leaves DO empty, which removes the dismissal-date
            // filter.
            if (DO == null) DO = "";
            DataTable TB = new DataTable();
            string W = "";
            CommonInfo.OpenSQLDataTable(string.Format("SELECT ISNULL(PracWJK,0) AS PracWJK,ISNULL(NieZw,0) AS NieZW from fksJednKalk WHERE JK={0}", JK), out TB);
            if (TB.Rows.Count > 0)
            {
                // ISNULL in the query guarantees both flags are non-null before the bool casts.
                if (!(bool)TB.Rows[0]["NieZw"]) DO = "";
                if (!(bool)TB.Rows[0]["PracWJK"]) W = String.Format(" WHERE JK={0}", JK);
            }
            if (DO.Length > 0)
            {
                if (W.Length == 0) W += " WHERE "; else W += " AND ";
                W += String.Format(" (IsNull(DataZwolnienia,'{0}')>='{0}') ", DO);
            }
            ff.SearchQuery = String.Format(
                    @"SELECT <DisplayFields> FROM tblPracownicy {0}  {1} <SearchFields>
                            ORDER BY Nazwisko ASC, Imie ASC, NrEto ASC, JK ASC", W,
                                (W.Length == 0) ? " WHERE " : " AND ");
            ff.KeyField = "UID";
            ff.KeyFieldVisble = false;
            ff.Fields4Filter = new string[] { "JK", "Nazwisko", "Imie", "Drugie imie", "Nr Eto", "Data zatrudnienia", "Data zwolnienia" };
            ff.Fields4FilterType = new string[] { "N", "S", "S", "S", "N", "D", "D" };
            ff.FieldsNames = new string[] { "JK", "Nazwisko", "Imie", "ImieDrugie", "NrEto", "DataZatrudnienia", "DataZwolnienia" };
            ff.DefaultField = "Nazwisko";
            // JK is prefilled as the first filter value and the typed name prefix as the surname
            // filter.
            ff.DefaultValues = new string[] { JK.ToString(), PoczPrac, "", "", "", "", "" };
            if (PoczPrac.Length > 0) ff.AutoSearch = true;
            ff.ConnectionString = CommonInfo.ConnectionString;
            if (ff.ShowDialog() == DialogResult.OK)
            {
                // The key is a Guid, passed to NazwaPrac with -1 as the number.
                if (ff.KeyValue != null)
                    NazwaPrac((System.Guid)ff.KeyValue, -1, string.Empty);
                tbPrac.Focus();
            }
        }

    }
}
