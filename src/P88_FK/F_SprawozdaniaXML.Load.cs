/*
 * Prepares the financial-statement form when it opens and keeps its reporting period, its fiscal
 * year and the previous period in step with the chosen end date and unit. On load, a rights check
 * may switch the form to read-only. The fiscal year is then resolved from _OkrSpr, and StartIt
 * fills the date pickers from the latest saved statement or from the period tables. Okresy repeats
 * the lookup when the user leaves the end-date picker. Every query writes into the shared field
 * dt, so each step reads dt before the next query replaces it. Keyboard accelerators map to the
 * add, edit, delete and save actions of the selected tab.
 */
namespace P88_FK
{
    public partial class F_SprawozdaniaXML : System.Windows.Forms.Form
    {
        /// <summary>
        /// Doubles each single quote so the value can be embedded in a quoted SQL literal, e.g. a'b
        /// becomes a''b; null is returned unchanged.
        /// </summary>
        private static string EscSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Rebuilds jednostkaEmitent.RaportESPI from the attached files in listaDodInf. With no
        /// list and printOnly false, it returns without touching the property. With printOnly true,
        /// a missing list still replaces the property with an empty list.
        /// </summary>
        void ZapiszInformacjeiObjasnienia7(bool printOnly)
        {
            if (this.listaDodInf.DodInf == null && !printOnly)
                return;

            System.Collections.Generic.List<XMLSprFinEmitent.RaportESPIEmitent> listaRaport = new System.Collections.Generic.List<XMLSprFinEmitent.RaportESPIEmitent>();

            if (this.listaDodInf.DodInf != null)
            {
                for (int i = 0; i < this.listaDodInf.DodInf.Count; i++)
                {
                    // Entries whose file is not on disk are skipped silently and produce no report
                    // entry.
                    if (System.IO.File.Exists(System.IO.Path.Combine(this.listaDodInf.DodInf[i].FilePath, this.listaDodInf.DodInf[i].FileName)))
                    {
                        XMLSprFinEmitent.RaportESPIEmitent raport = new XMLSprFinEmitent.RaportESPIEmitent();
                        raport.Opis = listaDodInf.DodInf[i].FileDescr;

                        DefTypSprFin.Zalacznik z = new DefTypSprFin.Zalacznik();
                        z.Nazwa = listaDodInf.DodInf[i].FileName;
                        try
                        {
                            // The file is embedded as Base64 text, so a 3-byte file becomes 4
                            // characters.
                            var bytes = System.IO.File.ReadAllBytes(System.IO.Path.Combine(listaDodInf.DodInf[i].FilePath, System.IO.Path.Combine(listaDodInf.DodInf[i].FileName)));
                            z.Zawartosc = System.Convert.ToBase64String(bytes);
                            raport.Plik = z;
                            listaRaport.Add(raport);

                        }
                        catch(System.Exception ex)
                        {
                           // A read failure only shows a message. The entry is not added, and the
                           // loop continues with the next file.
                           System.Windows.Forms.MessageBox.Show("Błąd zapisu plików: " + ex.Message, "Uwaga", System.Windows.Forms.MessageBoxButtons.OK);
                        }

                    }
                }
            }
            // Replaces the property on every path that reaches here, even when every file was
            // skipped.
            jednostkaEmitent.RaportESPI = listaRaport;
        }

        private void F_SprawozdaniaXML_Load(object sender, System.EventArgs e)
        {
            string appUser = string.Empty;

            // The application code is fixed, so the rights check always asks about "F".
            appUser = "F";
            // When the check returns true, the form enters read-only mode: tylkoOdczyt is set and
            // the listed edit, save, build, reset and calculate controls are disabled.
            if (appUser != string.Empty && lanroVio.CommonInfo.LoginHasAppsRights(appUser, true, false))
            {
                this.tylkoOdczyt = true;
                this.btnAddInfUzup.Enabled = false;
                this.btnDeleteInfUzup.Enabled = false;

                this.btnEdit1.Enabled = false;
                this.btnEdit2.Enabled = false;
                this.btnEdit3.Enabled = false;
                this.btnEdit4.Enabled = false;
                this.btnEdit5.Enabled = false;
                this.btnEdit6.Enabled = false;
                this.btnEdit8.Enabled = false;
                this.btnAdd8.Enabled = false;
                this.btnDelete8.Enabled = false;
                this.btnEditInfUzup.Enabled = false;
                this.btnSave.Enabled = false;
                this.btnSaveJ.Enabled = false;
                this.btnSaveW.Enabled = false;

                this.Konstrukcja1.Enabled = false;
                this.Konstrukcja2.Enabled = false;
                this.Konstrukcja3.Enabled = false;
                this.Konstrukcja4.Enabled = false;
                this.Konstrukcja5.Enabled = false;
                this.Konstrukcja6.Enabled = false;

                this.Zeruj1.Enabled = false;
                this.Zeruj2.Enabled = false;
                this.Zeruj3.Enabled = false;
                this.Zeruj4.Enabled = false;
                this.Zeruj5.Enabled = false;
                this.Zeruj6.Enabled = false;

                this.Nalicz1.Enabled = false;
                this.Nalicz2.Enabled = false;
                this.Nalicz3.Enabled = false;
                this.Nalicz4.Enabled = false;
                this.Nalicz5.Enabled = false;
                this.Nalicz6.Enabled = false;
            }
            // An empty _OkrSpr sets closeAfterOpen with no message and skips Slowniki and StartIt.
            if (this._OkrSpr != string.Empty)
            {
                System.Data.DataTable dt = new System.Data.DataTable();
                // Finds the fiscal year whose date range contains the start date of period
                // _OkrSpr. Because of DESC, the row with the latest start date wins when ranges
                // overlap.
                lanroVio.CommonInfo.OpenSQLDataTable(
                $@"SELECT r.Symbol FROM tblOkresySpraw r 
                INNER JOIN fksOkresySpraw o ON o.DataOd BETWEEN r.DataOd AND r.DataDo
                WHERE o.Symbol='{EscSql(this._OkrSpr)}'  ORDER BY r.DataOd DESC", out dt);

                if (dt.Rows.Count > 0)
                {
                    this._RokObr = (string)dt.Rows[0]["Symbol"];
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Brak roku obrotowego dla okresu sprawozdawczego: " + this._OkrSpr,
                                    "Ostrzeżenie", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

                    // Leaving here also skips Slowniki and StartIt, so the pickers keep their
                    // designer values.
                    this.closeAfterOpen = true;
                    return;
                }
            }
            else
            {
                this.closeAfterOpen = true;
                return;
            }
            // Slowniki runs before StartIt, and StartIt sets cbOkr.SelectedValue, so the combo's
            // data is filled first.
            this.Slowniki();
            this.StartIt();
            return;
        }

        /// <summary>
        /// Sets the date pickers, _OkrSpr, _RokObr and _OkrSprP, preferring the most recent saved
        /// statement for unit _JK and year _RokObr. If that statement is missing, incomplete, or
        /// its end date lies in no fiscal year, the values are taken from the period tables
        /// instead.
        /// </summary>
        private void StartIt()
        {
            this.dtpDataSp.Value = System.DateTime.Now;

            string sOkresSpraw = string.Empty;

            // OkrSdo DESC puts the statement with the latest period end first. Only row 0 is used.
            lanroVio.CommonInfo.OpenSQLDataTable($"select OkrSpr,OkrSpr_P,OkrSod,OkrSdo from fksSprFin WHERE JK={this._JK} AND RokObr='{EscSql(this._RokObr)}' ORDER BY OkrSdo DESC", out this.dt);

            if (dt.Rows.Count > 0 && dt.Rows[0]["OkrSpr"] != System.DBNull.Value && dt.Rows[0]["OkrSod"] != System.DBNull.Value &&
                         dt.Rows[0]["OkrSdo"] != System.DBNull.Value)
            {
                sOkresSpraw = (string)dt.Rows[0]["OkrSpr"];
                if (dt.Rows[0]["OkrSpr_P"] != System.DBNull.Value)
                {
                    this._OkrSprP = (string)dt.Rows[0]["OkrSpr_P"];
                }
                else
                {
                    this._OkrSprP = string.Empty;
                }
                this.dtpDataOd.Value = (System.DateTime)dt.Rows[0]["OkrSod"];
                this.dtpDataDo.Value = (System.DateTime)dt.Rows[0]["OkrSdo"];

                // The interpolated date is read from the statement row before the out parameter
                // replaces dt, so the statement data is still available here.
                lanroVio.CommonInfo.OpenSQLDataTable($"select Symbol,DataOd from tblOkresySpraw WHERE '{(System.DateTime)dt.Rows[0]["OkrSdo"]:yyyyMMdd}' BETWEEN DataOd AND DataDo", out this.dt);
                if (dt.Rows.Count == 0)
                {
                    // Clearing sOkresSpraw sends control into the fallback block below, even
                    // though the pickers already hold the statement's dates.
                    sOkresSpraw = string.Empty;
                }
                else
                {
                    // A statement ending outside the starting year moves _RokObr to the year that
                    // actually contains its end date.
                    if (this._RokObr != (string)this.dt.Rows[0]["Symbol"])
                    {
                        this._RokObr = (string)this.dt.Rows[0]["Symbol"];
                    }
                    this._OkrSpr = sOkresSpraw;
                }
            }
            // Fallback: take the end date from period _OkrSpr or from an earlier period, then
            // derive the fiscal year and the previous period from that date.
            if (sOkresSpraw == string.Empty)
            {
                lanroVio.CommonInfo.OpenSQLDataTable($"select DataDo from fksOkresySpraw WHERE  Symbol='{EscSql(this._OkrSpr)}'", out this.dt);
                if (dt.Rows.Count > 0)
                {
                    this.dtpDataDo.Value = (System.DateTime)dt.Rows[0]["DataDo"];
                }
                else
                {
                    // Runs only when _OkrSpr does not exist. It takes periods ending no later than
                    // the end of fiscal year _RokObr. There is no ORDER BY, so the row used is
                    // whichever comes back first.
                    lanroVio.CommonInfo.OpenSQLDataTable($@"select Symbol, DataDo from fksOkresySpraw 
                     WHERE  DataDo<=(SELECT DataDo FROM tblOkresySpraw WHERE Symbol='{EscSql(this._RokObr)}') ", out this.dt);
                    if (dt.Rows.Count == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("Brak okresu sprawozdawczego",
                                               "Ostrzeżenie", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        this.closeAfterOpen = true;
                        return;
                    }
                    this.dtpDataDo.Value = (System.DateTime)dt.Rows[0]["DataDo"];
                    this._OkrSpr = (string)dt.Rows[0]["Symbol"];
                }
                // Both preceding queries select DataDo, so dt.Rows[0]["DataDo"] is valid whichever
                // branch ran.
                lanroVio.CommonInfo.OpenSQLDataTable($"select Symbol,DataOd from tblOkresySpraw WHERE '{(System.DateTime)dt.Rows[0]["DataDo"]:yyyyMMdd}' BETWEEN DataOd AND DataDo", out this.dt);
                if (dt.Rows.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Brak roku obrotowego",
                                           "Ostrzeżenie", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    this.closeAfterOpen = true;
                    return;
                }
                if (this._RokObr != (string)dt.Rows[0]["Symbol"])
                {
                    this._RokObr = (string)dt.Rows[0]["Symbol"];
                }
                // In this path the start picker gets the fiscal year's start date, not the
                // period's own start.
                this.dtpDataOd.Value = (System.DateTime)dt.Rows[0]["DataOd"];
                // The previous period is the latest one ending strictly before the fiscal year
                // starts.
                lanroVio.CommonInfo.OpenSQLDataTable($"select Top 1 Symbol  from fksOkresySpraw WHERE DataDo<'{(System.DateTime)dt.Rows[0]["DataOd"]:yyyyMMdd}' ORDER BY DataDo DESC", out this.dt);
                if (dt.Rows.Count > 0)
                {
                    this._OkrSprP = (string)dt.Rows[0]["Symbol"];
                }
                else
                {
                    this._OkrSprP = string.Empty;
                }
            }
            // An empty previous period clears the combo selection instead of looking for an item
            // with an empty value.
            if (this._OkrSprP == string.Empty)
            {
                this.cbOkr.SelectedItem = null;
            }
            else
            {
                this.cbOkr.SelectedValue = this._OkrSprP;
            }
        }

        /// <summary>
        /// Recomputes the period state from dtpDataDo. When no period or fiscal year contains that
        /// date, it calls Zablokuj and stops. Otherwise it calls Odblokuj and updates the fields
        /// when anything changed.
        /// </summary>
        private void Okresy()
        {
            string sOkresSpraw = string.Empty;
            string sRokObr = string.Empty;
            lanroVio.CommonInfo.OpenSQLDataTable($"select Symbol from fksOkresySpraw WHERE '{(System.DateTime)this.dtpDataDo.Value:yyyyMMdd}' BETWEEN DataOd AND DataDo ", out this.dt);
            if (dt.Rows.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("Brak okresu sprawozdawczego dla podanej daty",
                                                "Ostrzeżenie", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                this.Zablokuj();
                return;
            }
            sOkresSpraw = (string)dt.Rows[0]["Symbol"];

            lanroVio.CommonInfo.OpenSQLDataTable($"select Symbol,DataOd from tblOkresySpraw WHERE '{(System.DateTime)this.dtpDataDo.Value:yyyyMMdd}' BETWEEN DataOd AND DataDo", out this.dt);
            if (dt.Rows.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("Brak roku obrotowego dla podanej daty",
                                                    "Ostrzeżenie", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                this.Zablokuj();
                return;
            }
            this.Odblokuj();
            sRokObr = (string)dt.Rows[0]["Symbol"];

            // Recomputes only when the period or year changed, or no year is known yet. An
            // unchanged date skips the queries and the settings write.
            if (sOkresSpraw != this._OkrSpr || this._RokObr == string.Empty || sRokObr != this._RokObr)
            {
                this._OkrSpr = sOkresSpraw;
                this._RokObr = sRokObr;
                // dt still holds the fiscal-year row here. The next line replaces it, so this must
                // run first.
                this.dtpDataOd.Value = (System.DateTime)dt.Rows[0]["DataOd"];
                lanroVio.CommonInfo.OpenSQLDataTable($"select Top 1 Symbol  from fksOkresySpraw WHERE DataDo<'{(System.DateTime)this.dtpDataOd.Value:yyyyMMdd}' ORDER BY DataDo DESC", out this.dt);
                if (dt.Rows.Count > 0)
                {
                    this._OkrSprP = (string)dt.Rows[0]["Symbol"];
                    this.cbOkr.SelectedValue = this._OkrSprP;
                }
                else
                {
                    this._OkrSprP = string.Empty;
                    this.cbOkr.SelectedItem = null;
                }
                // The period is saved per unit under a key such as OkrSpr3 when _JK is 3.
                this.frmSettings.SetGlobalAppSettingValue("OkrSpr" + this._JK.ToString(), this._OkrSpr);
            }
            // Skipped while Start is set. Afterwards, a change of fiscal year reloads the bound
            // row; otherwise the new period values are written into it.
            if (!this.Start)
            {
                if (this._RokObr != (string)this.drvW["RokObr"])
                {
                    // Pending edits on bsW are cancelled before OpenSW reloads it, so they are
                    // discarded rather than carried into the other year.
                    this.bsW.CancelEdit();
                    this.OpenSW();
                }
                else
                {
                    this.drvW["OkrSpr"] = this._OkrSpr;
                    this.drvW["OkrSpr_P"] = this._OkrSprP;
                    this.drvW["OkrSod"] = (System.DateTime)this.dtpDataOd.Value;
                    this.drvW["OkrSdo"] = (System.DateTime)this.dtpDataDo.Value;
                    // ResetBindings(false) refreshes the bound controls with the values just
                    // written, without a metadata change.
                    this.bsW.ResetBindings(false);
                }
            }
        }

        /// <summary>
        /// Runs any accelerator found in lanroVio.Parametry.accelHash; the action depends on the
        /// selected tab of SF. Any recognised accelerator marks the key handled, including Filter,
        /// which does nothing.
        /// </summary>
        private void F_SprawozdaniaXML_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = false;
            lanroVio.AcceleratorKey key = new lanroVio.AcceleratorKey(e.KeyData);
            lanroVio.Accelerators accelerator = lanroVio.Accelerators.Unspecified;

            if (lanroVio.Parametry.accelHash.ContainsKey(key))
            {
                accelerator = (lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData];
                switch (accelerator)
                {
                    case lanroVio.Accelerators.Exit:
                        this.Close();
                        break;
                    case lanroVio.Accelerators.Insert:
                        if (this.SF.SelectedTab == this.SX)
                        {
                            this.AddEditInfUzup(true);
                        }
                        if (this.SF.SelectedTab == this.tabJednSkons)
                        {
                            this.AddEdit8(true);
                        }
                        if (this.SF.SelectedTab == this.tabPozUszczeg)
                        {
                            this.AddEdit0(true);
                        }
                        break;
                    case lanroVio.Accelerators.Edit:
                        this.Edit();
                        break;
                    case lanroVio.Accelerators.Delete:
                        if (this.SF.SelectedTab == this.SX)
                        {
                            this.DeleteItInfUzup();
                        }
                        if (this.SF.SelectedTab == this.tabJednSkons)
                        {
                            this.Delete8();
                        }
                        if (this.SF.SelectedTab == this.tabPozUszczeg)
                        {
                            this.Delete0();
                        }
                        break;
                    case lanroVio.Accelerators.Print:
                        this.PrintIt();
                        break;
                    case lanroVio.Accelerators.Refresh:
                        this.RefreshIt();
                        break;
                    case lanroVio.Accelerators.Save:
                        if (this.SF.SelectedTab == this.SX)
                        {
                            this.SaveXML(false);
                        }
                        if (this.SF.SelectedTab == this.SJ)
                        {
                            this.SaveSJ();
                        }
                        if (this.SF.SelectedTab == this.tabWprowadzenie)
                        {
                            this.SaveSW();
                        }
                        // The Podatek tab saves through SaveSW, the same as the Wprowadzenie tab.
                        if (this.SF.SelectedTab == this.tabPodatek)
                        {
                            this.SaveSW();
                        }
                        break;
                    case lanroVio.Accelerators.Filter:
                        break;
                }
                e.Handled = true;
            }
            else
            {
                // Return is marked handled on every tab, but only the Bilans tab acts on it, by
                // calling Konta1.
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    if (this.SF.SelectedTab == this.tabBilans)
                    {
                        this.Konta1();
                    }
                    e.Handled = true;
                }
                if (e.KeyCode == System.Windows.Forms.Keys.Escape)
                {
                    this.Close();
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Okresy runs first, so Sprawozdania is called after the period fields and drvW are
        /// updated. It is also called when Okresy stopped early and locked the form.
        /// </summary>
        private void dtpDataDo_Leave(object sender, System.EventArgs e)
        {
            if (!this.Start)
            {
                this.Okresy();
                this.Sprawozdania();
            }
        }
        /// <summary>
        /// Moving focus to cbOkr after the calendar closes lets the picker's Leave handler run. Any
        /// exception from Focus is ignored.
        /// </summary>
        private void dtpDataDo_CloseUp(object sender, System.EventArgs e)
        {
            if (!this.Start)
            {
                try
                {
                    this.cbOkr.Focus();
                }
                catch { }
            }
        }

        private void cbJedn_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Acts only while the combo has focus, so selection changes made in code are ignored.
            // The unboxing cast needs SelectedValue to hold a short.
            if (this.cbJedn.Focused && this._JK != (short)this.cbJedn.SelectedValue)
            {
                this._JK = (short)this.cbJedn.SelectedValue;

                // Both binding sources drop their pending edits before their data is reopened for
                // the new unit, and only then is Sprawozdania called.
                this.bsJ.CancelEdit();
                this.OpenSJ();

                this.bsW.CancelEdit();
                this.OpenSW();

                this.Sprawozdania();
            }
        }

        /// <summary>
        /// Has the same effect as the Save accelerator on the SJ tab.
        /// </summary>
        private void btnSaveJ_Click(object sender, System.EventArgs e)
        {
            this.SaveSJ();
        }

        /// <summary>
        /// Has the same effect as the Save accelerator on the Wprowadzenie and Podatek tabs.
        /// </summary>
        private void btnSaveW_Click(object sender, System.EventArgs e)
        {
            this.SaveSW();
        }
    }
}
