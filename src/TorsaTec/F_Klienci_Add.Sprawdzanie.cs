/*
 * Checks the client edit form's fields and links its buttons to helpers of the same form.
 * Validating handlers set an errorProv message and, for hard rules, set e.Cancel so focus stays in
 * the control; the matching Validated handler clears the message once the value is accepted. Some
 * checks query tblKlienci through lanroVio.CommonInfo, for example for a duplicate NIP, a
 * duplicate recipient ID or an existing payer. Lookup buttons load GUSLib.DLL from pathToGUSLib by
 * reflection, show one of its forms modally, copy its result into the bound row drv and then
 * refresh tblKlienciBS. Tab changes load their data lazily, and closing the form offers to save an
 * edited note.
 */
namespace TorsaTec
{
    using System;
    using System.Data;
    using System.Reflection;
    using System.Windows.Forms;
    using System.Xml.Serialization;

    public partial class F_Klienci_Add : Form
    {
        /// <summary>
        /// Validated runs only when Validating was not cancelled, so this clears the company name
        /// error once the value is accepted.
        /// </summary>
        private void tbNazwaFirmy_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(this.tbNazwaFirmy, string.Empty);
        }

        /// <summary>
        /// The city must have at least 2 characters after trimming; for example " W " trims to "W"
        /// and is rejected, so focus cannot leave the box until it is fixed.
        /// </summary>
        private void tbMiasto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
            if (this.tbMiasto.Text.Trim().Length < 2)
            {
                this.errorProv.SetError(this.tbMiasto, "Nie znam miasta o tak krótkiej nazwie :) (min. 2 znaki)");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Removes the short-city message once the city passes validation.
        /// </summary>
        private void tbMiasto_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(this.tbMiasto, string.Empty);
        }

        /// <summary>
        /// An empty NIP is accepted. A NIP that fails IsValidNIP only gets a warning and can still
        /// be left. A NIP that passes is checked against tblKlienci for duplicates, but only until
        /// nipConfirmed is set.
        /// </summary>
        private void tbNIP_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
            // skipGlobalValidationMsg is reset on every pass and set again only when the user
            // chooses to correct a duplicate NIP.
            this.skipGlobalValidationMsg = false;
            this.errorProv.SetError(this.tbNIP, string.Empty);
            if (this.tbNIP.Text.Length > 0)
            {
                if (!lanroVio.CommonInfo.IsValidNIP(this.tbNIP.Text))
                {
                    this.errorProv.SetError(this.tbNIP, "NIP wydaje się nieprawidłowy");
                    return;
                }
                if (!this.nipConfirmed)
                {
                    DataTable dtTemp = new DataTable();
                    // Strips '-', ',' and spaces to match the NIP_BEZ column; "123-456 78,90"
                    // becomes "1234567890". Single quotes are doubled before the value goes into
                    // the SQL text.
                    string nipBEZ = this.tbNIP.Text.Replace("-", string.Empty).Replace(",", string.Empty).Replace(" ", string.Empty);
                    lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT IDODbiorcy, Nazwa_Firmy, Ulica, Miasto FROM tblKlienci WHERE NIP_BEZ='{0}'", nipBEZ.Replace("'", "''")), out dtTemp);
                    if (dtTemp.Rows.Count > 0)
                    {
                        // nipBEZ is reused to hold the warning text, so from here on it no longer
                        // holds the NIP.
                        nipBEZ = string.Format(
                            "Taki NIP już istnieje dla klienta ID={0}, {1}\n{2}\n{3}\n\nCzy chcesz poprawić NIP?",
                            (int)dtTemp.Rows[0]["IDOdbiorcy"], dtTemp.Rows[0]["Nazwa_Firmy"] as string ?? string.Empty,
                            dtTemp.Rows[0]["Ulica"] as string ?? string.Empty, dtTemp.Rows[0]["Miasto"] as string ?? string.Empty);
                        // The duplicate question is asked only while adding a new client (_ID <=
                        // 0); when editing an existing client a duplicate is found but nothing is
                        // shown.
                        if (this._ID <= 0)
                        {
                            // No is the default button. Yes means the user wants to change the
                            // NIP, so the warning stays on the box, focus is kept and
                            // skipGlobalValidationMsg is set.
                            if (MessageBox.Show(nipBEZ, "Uwaga", MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                this.errorProv.SetError(this.tbNIP, nipBEZ);
                                this.skipGlobalValidationMsg = true;
                                e.Cancel = true;
                                return;
                            }
                            // Answering No accepts the duplicate, and nipConfirmed stops the query
                            // and the question from running again on later validations.
                            this.nipConfirmed = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// REGON and PESEL work alike: an empty value is accepted, and a value the CommonInfo check
        /// rejects only gets a warning, never a cancel.
        /// </summary>
        private void tbREGON_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
            this.errorProv.SetError(this.tbREGON, string.Empty);
            if ((this.tbREGON.Text.Length > 0) && (!lanroVio.CommonInfo.IsValidREGON(this.tbREGON.Text)))
            {
                this.errorProv.SetError(this.tbREGON, "REGON wydaje się nieprawidłowy");
            }
        }

        private void tbPESEL_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
            this.errorProv.SetError(this.tbPESEL, string.Empty);
            if ((this.tbPESEL.Text.Length > 0) && (!lanroVio.CommonInfo.IsValidPESEL(this.tbPESEL.Text)))
            {
                this.errorProv.SetError(this.tbPESEL, "PESEL wydaje się nieprawidłowy");
            }
        }

        /// <summary>
        /// A positive ID must not exist on another row, a negative ID blocks leaving the box, and 0
        /// (TextAsInt's result for the text) is accepted without a query.
        /// </summary>
        private void tbIDOdbiorcy_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
            int id = this.tbIDOdbiorcy.TextAsInt();
            if (id > 0)
            {
                // Rows whose UID equals the current row's UID are excluded, so the row being
                // edited does not count as its own duplicate.
                if (Convert.ToInt32(lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT COUNT(IDOdbiorcy) FROM tblKlienci WHERE IDODbiorcy={0} AND UID<>'{1}'", id, (Convert.ToString(this.drv["UID"]) ?? string.Empty).Replace("'", "''")))) > 0)
                {
                    e.Cancel = true;
                    this.errorProv.SetError(this.tbIDOdbiorcy, "Taki numer odbiorcy już istnieje");
                }
            }
            else if (id < 0)
            {
                e.Cancel = true;
                this.errorProv.SetError(this.tbIDOdbiorcy, "Numer odbiorcy nie może być ujemny");
            }
        }

        private void tbIDOdbiorcy_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(this.tbIDOdbiorcy, string.Empty);
        }

        /// <summary>
        /// The acronym needs at least one non-space character; a blank or all-space value keeps
        /// focus in the box.
        /// </summary>
        private void tbAkronim_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
            if (this.tbAkronim.Text.Trim().Length < 1)
            {
                this.errorProv.SetError(this.tbAkronim, "Akronim musi być wypełniony");
                e.Cancel = true;
            }
        }

        private void tbAkronim_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(this.tbAkronim, string.Empty);
        }

        /// <summary>
        /// Only digits and control keys (such as Backspace) get through; any other key is
        /// suppressed.
        /// </summary>
        private void tbIloscDniDoZaplaty_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(lanroVio.CommonInfo.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar));
        }

        /// <summary>
        /// When the typed text matches no list item, SelectedItem is null. The text is cleared and
        /// DBNull is written to the row, so an unmatched entry ends up as an empty value instead of
        /// blocking the user.
        /// </summary>
        private void cbSposobZaplaty_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
            if (cbSposobZaplaty.SelectedItem == null)
            {
                cbSposobZaplaty.ResetText();
                cbSposobZaplaty.SelectedValue = DBNull.Value;
                // Pushes the cleared value into the data source at once through the control's
                // first binding, so the combo must have at least one binding.
                cbSposobZaplaty.DataBindings[0].WriteValue();
            }
        }

        /// <summary>
        /// Same clearing of unmatched text as for the payment method combo, applied to the
        /// currency.
        /// </summary>
        private void cbWaluta_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
            if (cbWaluta.SelectedItem == null)
            {
                cbWaluta.ResetText();
                cbWaluta.SelectedValue = DBNull.Value;
                cbWaluta.DataBindings[0].WriteValue();
            }
        }

        /// <summary>
        /// An empty virtual account is accepted; a value that fails IsValidIBAN only gets a warning
        /// and does not cancel.
        /// </summary>
        private void tbKontoWirtualne_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
            errorProv.SetError(tbKontoWirtualne, string.Empty);
            if (tbKontoWirtualne.Text.Length > 0 && !lanroVio.CommonInfo.IsValidIBAN(tbKontoWirtualne.Text))
            {
                errorProv.SetError(tbKontoWirtualne, "Konto bankowe wirtualne wydaje się nieprawidłowe");
            }
        }

        /// <summary>
        /// Clears unmatched text and writes DBNull to the row, as the other lookup combos do.
        /// </summary>
        private void cbDomyslnyBankWlasny_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
            if (cbDomyslnyBankWlasny.SelectedItem == null)
            {
                cbDomyslnyBankWlasny.ResetText();
                cbDomyslnyBankWlasny.SelectedValue = DBNull.Value;
                cbDomyslnyBankWlasny.DataBindings[0].WriteValue();
            }
        }

        /// <summary>
        /// Same clearing for the region combo.
        /// </summary>
        private void cbRegion_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
            if (cbRegion.SelectedItem == null)
            {
                cbRegion.ResetText();
                cbRegion.SelectedValue = DBNull.Value;
                cbRegion.DataBindings[0].WriteValue();
            }
        }

        /// <summary>
        /// Same clearing for the market symbol combo.
        /// </summary>
        private void cbSymbolRynku_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
            if (cbSymbolRynku.SelectedItem == null)
            {
                cbSymbolRynku.ResetText();
                cbSymbolRynku.SelectedValue = DBNull.Value;
                cbSymbolRynku.DataBindings[0].WriteValue();
            }
        }

        /// <summary>
        /// Same clearing for the route combo.
        /// </summary>
        private void cbTrasa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
            if (cbTrasa.SelectedItem == null)
            {
                cbTrasa.ResetText();
                cbTrasa.SelectedValue = DBNull.Value;
                cbTrasa.DataBindings[0].WriteValue();
            }
        }

        /// <summary>
        /// The payer ID must point to a row with Rodzaj 'F' that has no payer of its own or is its
        /// own payer. For example, entering 15 when row 15 has IDPlatnika 20 gives a count of 0, so
        /// the entry is rejected. An empty box skips the check, and tbIDPlatnika_Leave then clears
        /// the row value.
        /// </summary>
        private void tbIDPlatnika_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
            if (tbIDPlatnika.TextLength > 0)
            {
                e.Cancel = Convert.ToInt32(lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format("select COUNT(*) from tblKlienci WHERE IDOdbiorcy ={0} AND (IDPlatnika IS NULL OR IDOdbiorcy=IDPlatnika) AND Rodzaj='F'", this.tbIDPlatnika.TextAsInt()))) == 0;
                if (e.Cancel)
                {
                    this.errorProv.SetError(this.tbIDPlatnika, "Ten ID nie odpowiada żadnemu płatnikowi");
                }
            }
        }

        private void tbIDPlatnika_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(this.tbIDPlatnika, string.Empty);
        }

        /// <summary>
        /// A non-empty payment day must be between 1 and 31, so "0" or "32" keeps focus. An empty
        /// box is allowed and becomes DBNull in tbUstalonyDzienZapl_Leave.
        /// </summary>
        private void tbUstalonyDzienZapl_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
            if (tbUstalonyDzienZapl.TextLength > 0)
            {
                e.Cancel = (tbUstalonyDzienZapl.TextAsInt() > 31 || tbUstalonyDzienZapl.TextAsInt() < 1);
                if (e.Cancel)
                {
                    errorProv.SetError(tbUstalonyDzienZapl, "Ustalony dzień musi wypadać pomiedzy 1 a 31");
                }
            }
        }

        private void tbUstalonyDzienZapl_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbUstalonyDzienZapl, string.Empty);
        }

        /// <summary>
        /// The document number is required only when a document type is chosen, meaning the type's
        /// SelectedValue is not DBNull and SelectedItem is not null. The issue date and issuer
        /// checks below use the same condition.
        /// </summary>
        private void tbDokToz_nr_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
            if (cbDokToz_Rodzaj.SelectedValue != DBNull.Value && cbDokToz_Rodzaj.SelectedItem != null)
            {
                e.Cancel = tbDokToz_nr.TextLength == 0;
                if (e.Cancel)
                {
                    errorProv.SetError(tbDokToz_nr, "Wybrano typ dokumentu a nie wpisano numeru");
                }
            }
        }

        private void tbDokToz_nr_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbDokToz_nr, string.Empty);
        }

        private void dtpDokToz_DataWyst_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
            if (cbDokToz_Rodzaj.SelectedValue != DBNull.Value && cbDokToz_Rodzaj.SelectedItem != null)
            {
                // The picker's Value is compared with both DBNull and null, so either kind of
                // empty value counts as a missing date.
                e.Cancel = dtpDokToz_DataWyst.Value == DBNull.Value || dtpDokToz_DataWyst.Value == null;
                if (e.Cancel)
                {
                    errorProv.SetError(dtpDokToz_DataWyst, "Wybrano typ dokumentu a nie wpisano daty wydania");
                }
            }
        }

        private void dtpDokToz_DataWyst_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(dtpDokToz_DataWyst, string.Empty);
        }

        private void tbDokToz_WydanyPrzez_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
            if (cbDokToz_Rodzaj.SelectedValue != DBNull.Value && cbDokToz_Rodzaj.SelectedItem != null)
            {
                e.Cancel = tbDokToz_WydanyPrzez.TextLength == 0;
                if (e.Cancel)
                {
                    errorProv.SetError(tbDokToz_WydanyPrzez, "Wybrano typ dokumentu a nie wpisano wystawiającego");
                }
            }
        }

        private void tbDokToz_WydanyPrzez_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbDokToz_WydanyPrzez, string.Empty);
        }

        /// <summary>
        /// A country is always required; with no list item selected, focus cannot leave the combo.
        /// </summary>
        private void cbIDKraju_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = cbIDKraju.SelectedItem == null;
            if (e.Cancel)
            {
                errorProv.SetError(cbIDKraju, "Wybierz kraj");
            }
        }

        private void cbIDKraju_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbIDKraju, string.Empty);
        }

        /// <summary>
        /// The handler belongs to chbLiczTerminOd but checks cbLiczTerminOd and puts the error on
        /// that combo; with no selection, focus is kept.
        /// </summary>
        private void chbLiczTerminOd_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = cbLiczTerminOd.SelectedItem == null;
            if (e.Cancel)
            {
                errorProv.SetError(cbLiczTerminOd, "Wybierz sposób liczenia terminu płatności");
            }
        }
        /// <summary>
        /// Clears the error placed on cbLiczTerminOd.
        /// </summary>
        private void chbLiczTerminOd_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbLiczTerminOd, string.Empty);
        }

        /// <summary>
        /// The bank and credit limit buttons only forward to helpers. The add buttons pass true and
        /// the edit buttons pass false.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            this.DeleteIt_Banki();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            this.AddEdit_Banki(true);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            this.AddEdit_Banki(false);
        }

        private void btnAddLK_Click(object sender, EventArgs e)
        {
            this.AddEdit_LK(true);
        }

        private void btnEditLK_Click(object sender, EventArgs e)
        {
            this.AddEdit_LK(false);
        }

        private void btnDelLK_Click(object sender, EventArgs e)
        {
            this.DeleteIt_LK();
        }

        /// <summary>
        /// The button text is swapped on each toggle: "Wszystkie" when checked, otherwise "Aktualne
        /// na" plus today's date in the current culture's short format. The credit limit list is
        /// then reloaded with Guid.Empty.
        /// </summary>
        private void btnAktualneLK_CheckedChanged(object sender, EventArgs e)
        {
            if (this.btnAktualneLK.Checked)
            {
                this.btnAktualneLK.Text = "Wszystkie";
            }
            else
            {
                this.btnAktualneLK.Text = "Aktualne na " + DateTime.Now.Date.ToShortDateString();
            }
            this.LoadData_LK(Guid.Empty);
        }

        /// <summary>
        /// Loads GUSLib.DLL from the bytes of the file, rejects a major version below 2019 and
        /// creates GUSLib.F_DaneZGUS with its parameterless constructor. On OK, it reads the
        /// DaneGUS XML string, deserializes it into DaneFirmy and copies the company fields into
        /// drv. Any failure on the way, such as a missing file, type member or malformed XML, ends
        /// in the error message box.
        /// </summary>
        private void btnPobierzZGUS_Click(object sender, EventArgs e)
        {
            try
            {
                Assembly assembly = Assembly.Load(System.IO.File.ReadAllBytes(this.pathToGUSLib));
                if (assembly.GetName().Version.Major < 2019)
                {
                    MessageBox.Show("Zbyt niska wersja biblioteki GUSLib.DLL");
                }
                else
                {
                    Type t = assembly.GetType("GUSLib.F_DaneZGUS");
                    if (t != null)
                    {
                        Form frm = (Form)Activator.CreateInstance(t);
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            string xmlData = (string)t.GetProperty("DaneGUS").GetValue(frm, null);
                            XmlSerializer xmlSer = new XmlSerializer(typeof(DaneFirmy));
                            System.Xml.XmlReader reader = System.Xml.XmlReader.Create(new System.IO.StringReader(xmlData));
                            DaneFirmy data = (DaneFirmy)xmlSer.Deserialize(reader);
                            this.drv["Nazwa_Firmy"] = data.Nazwa;
                            this.drv["Ulica"] = data.Ulica;
                            this.drv["Miasto"] = data.Miasto;
                            this.drv["Kod_Pocztowy"] = data.KodPocztowy;
                            this.drv["REGON"] = data.REGON;
                            this.drv["NIP"] = data.NIP;
                            // NIP_BEZ gets data.NIP as returned; the separator stripping done in
                            // tbNIP_Leave is not applied here.
                            this.drv["NIP_BEZ"] = data.NIP;
                            // ResetBindings refreshes the bound controls after the row was
                            // changed directly (under Mono ResetCurrentItem does not refresh them).
                            this.tblKlienciBS.ResetBindings(false);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd: " + ex.Message);
            }
        }

        #region Methods

        /// <summary>
        /// Works like the GUS lookup, but needs major version 2021 or higher and opens
        /// GUSLib.F_DaneVATWLActivity. It passes the row's NIP_BEZ and 0 to the constructor and
        /// reads the XML from DaneFirmyKAS.
        /// </summary>
        private void btnPobierzZKAS_Click(object sender, EventArgs e)
        {
            try
            {
                Assembly lib = Assembly.Load(System.IO.File.ReadAllBytes(this.pathToGUSLib));
                if (lib.GetName().Version.Major < 2021)
                {
                    MessageBox.Show("Zbyt niska wersja biblioteki GUSLib.DLL");
                }
                else
                {
                    Type t = lib.GetType("GUSLib.F_DaneVATWLActivity");
                    if (t != null)
                    {
                        string NIP_BEZ = this.drv["NIP_BEZ"] as string ?? string.Empty;
                        object[] ctorArgs = new object[2] { NIP_BEZ, 0 };
                        Form frm = (Form)Activator.CreateInstance(t, ctorArgs);
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            string xmlData = (string)t.GetProperty("DaneFirmyKAS").GetValue(frm, null);
                            XmlSerializer xmlSer = new XmlSerializer(typeof(DaneFirmy));
                            System.Xml.XmlReader reader = System.Xml.XmlReader.Create(new System.IO.StringReader(xmlData));
                            DaneFirmy data = (DaneFirmy)xmlSer.Deserialize(reader);
                            this.drv["Nazwa_Firmy"] = data.Nazwa;
                            this.drv["Ulica"] = data.Ulica;
                            this.drv["Miasto"] = data.Miasto;
                            this.drv["Kod_Pocztowy"] = data.KodPocztowy;
                            this.drv["REGON"] = data.REGON;
                            this.drv["NIP"] = data.NIP;
                            this.drv["NIP_BEZ"] = data.NIP;
                            this.tblKlienciBS.ResetBindings(false);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd: " + ex.Message);
            }
        }

        /// <summary>
        /// The pending VAT fields are reset first: both bytes to byte.MaxValue, the date to today
        /// and the reference to empty. Only a successful check below replaces them.
        /// </summary>
        private void btnCheckVIES_Click(object sender, EventArgs e)
        {
            this.VATstan = byte.MaxValue;
            this.VATtypStatusu = byte.MaxValue;
            this.VATValidationDate = DateTime.Now.Date;
            this.VATRefID = string.Empty;
            int VATStatus;

            try
            {
                Assembly lib = Assembly.Load(System.IO.File.ReadAllBytes(this.pathToGUSLib));
                if (lib.GetName().Version.Major < 2019)
                {
                    MessageBox.Show("Zbyt niska wersja biblioteki GUSLib.DLL");
                }
                else
                {
                    Type t = lib.GetType("GUSLib.F_CheckVATUE");
                    if (t != null)
                    {
                        string NIP_BEZ = this.drv["NIP_BEZ"] as string ?? string.Empty;
                        string IDKraju = this.drv["IDKraju"] as string ?? string.Empty;
                        // A NIP that starts with two letters and has more characters after them is
                        // split into country code and number; "DE123456789" gives IDKraju "DE" and
                        // NIP "123456789". Otherwise the row's IDKraju is used, and "PL" alone
                        // stays whole.
                        if (NIP_BEZ.Length > 2 && char.IsLetter(NIP_BEZ[0]) && char.IsLetter(NIP_BEZ[1]))
                        {
                            IDKraju = NIP_BEZ.Substring(0, 2);
                            NIP_BEZ = NIP_BEZ.Substring(2, NIP_BEZ.Length - 2);
                        }
                        string[] ctorArgs = new string[2] { IDKraju, NIP_BEZ };

                        Form frm = (Form)Activator.CreateInstance(t, ctorArgs);
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            PropertyInfo validationDateProperty = t.GetProperty("ValidationDate");
                            this.VATValidationDate = (DateTime)validationDateProperty.GetValue(frm, null);

                            VATStatus = (int)t.GetProperty("VATStatus").GetValue(frm, null);
                            // A negative VATStatus leaves the row and the status untouched. For an
                            // existing client (_ID > 0) the result is saved at once with type 1;
                            // for a new client it is held in VATstan and VATtypStatusu.
                            if (VATStatus > -1)
                            {
                                if (this._ID > 0)
                                {
                                    this.ZapiszStatusVAT(1, Convert.ToByte(VATStatus), this.VATValidationDate, this.VATRefID);
                                }
                                else
                                {
                                    this.VATstan = Convert.ToByte(VATStatus);
                                    this.VATtypStatusu = 1;
                                }
                                // The displayed status uses today's date rather than
                                // VATValidationDate, and PodatnikUE becomes true only when the
                                // status is 1.
                                this.UstawStatusVAT(1, DateTime.Now.Date, Convert.ToByte(VATStatus));
                                drv["PodatnikUE"] = (VATStatus == 1);
                            }
                            tblKlienciBS.ResetBindings(false);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd: " + ex.Message);
            }
        }

        private void btnCheckVATWL_Click(object sender, EventArgs e)
        {
            this.VATstan = byte.MaxValue;
            this.VATtypStatusu = byte.MaxValue;
            this.VATValidationDate = DateTime.Now.Date;
            this.VATRefID = string.Empty;
            try
            {
                Assembly lib = Assembly.Load(System.IO.File.ReadAllBytes(this.pathToGUSLib));
                Version v = lib.GetName().Version;
                if (v.Major < 2019 && v.Minor < 9 && v.Revision < 20)
                {
                    MessageBox.Show("Zbyt niska wersja biblioteki GUSLib.DLL");
                }
                else
                {
                    Type t = lib.GetType("GUSLib.F_CheckVATWLActivity");
                    if (t != null)
                    {
                        string NIP_BEZ = this.drv["NIP_BEZ"] as string ?? string.Empty;
                        object[] ctorArgs = new object[2] { NIP_BEZ, 0 };
                        Form frm = (Form)Activator.CreateInstance(t, ctorArgs);
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            // VATStatus is expected as "status|yyyyMMdd|reference". Any other
                            // number of parts leaves the status at -1, so nothing is saved or
                            // shown.
                            string[] statusParts = ((string)t.GetProperty("VATStatus").GetValue(frm, null)).Split(new char[] { '|' });
                            int VATStatus = -1;
                            if (statusParts.Length == 3)
                            {
                                // A non-numeric first part makes int.TryParse output 0, which then
                                // passes the >= 0 test below.
                                int.TryParse(statusParts[0], out VATStatus);
                                try
                                {
                                    // An unparseable date is ignored, so VATValidationDate keeps
                                    // today's date set at the start.
                                    this.VATValidationDate = DateTime.ParseExact(statusParts[1], "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                                }
                                catch
                                {
                                }
                                this.VATRefID = statusParts[2];
                            }
                            if (VATStatus >= 0)
                            {
                                // An existing client saves the result with type 0 right away; a
                                // new client keeps it in VATstan and VATtypStatusu.
                                if (this._ID > 0)
                                {
                                    this.ZapiszStatusVAT(0, Convert.ToByte(VATStatus), this.VATValidationDate, this.VATRefID);
                                }
                                else
                                {
                                    this.VATstan = Convert.ToByte(VATStatus);
                                    this.VATtypStatusu = 0;
                                }
                                this.UstawStatusVAT(0, DateTime.Now.Date, Convert.ToByte(VATStatus));
                            }
                            tblKlienciBS.ResetCurrentItem();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd: " + ex.Message);
            }
        }

        /// <summary>
        /// Runs only when a bank row is selected. It passes the client's NIP_BEZ, that row's Konto
        /// and 0 to GUSLib.F_CheckWLBankAccount and parses AccountStatus in the same
        /// "status|yyyyMMdd|reference" form as the VAT check.
        /// </summary>
        private void btnCheckAccount_Click(object sender, EventArgs e)
        {
            if (bsBanki.Current != null)
            {
                DateTime checkDate = DateTime.Now.Date;
                string refID = string.Empty;
                try
                {
                    Assembly lib = Assembly.Load(System.IO.File.ReadAllBytes(this.pathToGUSLib));
                    Version v = lib.GetName().Version;
                    if (v.Major < 2019 && v.Minor < 9 && v.Revision < 20)
                    {
                        MessageBox.Show("Zbyt niska wersja biblioteki GUSLib.DLL");
                    }
                    else
                    {
                        Type t = lib.GetType("GUSLib.F_CheckWLBankAccount");
                        if (t != null)
                        {
                            string NIP_BEZ = this.drv["NIP_BEZ"] as string ?? string.Empty;
                            string Konto = ((DataRowView)bsBanki.Current)["Konto"] as string ?? string.Empty;
                            // A DBNull ID makes this cast throw, and the catch below reports it.
                            int ID = (int)((DataRowView)bsBanki.Current)["ID"];
                            object[] ctorArgs = new object[3] { NIP_BEZ, Konto, 0 };
                            Form frm = (Form)Activator.CreateInstance(t, ctorArgs);
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                string[] statusParts = ((string)t.GetProperty("AccountStatus").GetValue(frm, null)).Split(new char[] { '|' });
                                int bankStatus = -1;
                                if (statusParts.Length == 3)
                                {
                                    int.TryParse(statusParts[0], out bankStatus);
                                    try
                                    {
                                        checkDate = DateTime.ParseExact(statusParts[1], "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                                    }
                                    catch
                                    {
                                    }
                                    refID = statusParts[2];
                                }
                                // The result is stored only for an existing client; for a new
                                // client (_ID <= 0) the check is shown but its result is not kept.
                                if (bankStatus >= 0 && this._ID > 0)
                                {
                                    this.ZapiszStatusKonta(ID, Convert.ToByte(bankStatus), checkDate, refID);
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Błąd: " + ex.Message);
                }
            }
        }

        #endregion

        private void btnZnajdzPlatnika_Click(object sender, EventArgs e)
        {
            this.Znajdz_Platnika();
        }

        /// <summary>
        /// An emptied payer box writes DBNull to the row and re-reads the binding, so the box
        /// reflects the row.
        /// </summary>
        private void tbIDPlatnika_Leave(object sender, EventArgs e)
        {
            if (tbIDPlatnika.TextLength == 0)
            {
                this.drv["IDPlatnika"] = DBNull.Value;
                this.tbIDPlatnika.DataBindings[0].ReadValue();
            }
            else
            {
                DataTable platnik = new DataTable();
                // Uses the same payer criteria as tbIDPlatnika_Validating. With no match, nothing
                // changes here.
                lanroVio.CommonInfo.OpenSQLDataTable(string.Format("select Nazwa_Firmy, Akronim, NIP from tblKlienci WHERE IDOdbiorcy ={0} AND (IDPlatnika IS NULL OR IDOdbiorcy=IDPlatnika) AND Rodzaj='F'", this.tbIDPlatnika.TextAsInt()), out platnik);
                if (platnik.Rows.Count > 0)
                {
                    // The payer's acronym, name and NIP are copied only into fields that are still
                    // empty, so values the user already typed are kept.
                    if ((this.drv["Akronim"] as string ?? string.Empty).Equals(string.Empty))
                    {
                        this.drv["Akronim"] = platnik.Rows[0]["Akronim"];
                    }
                    if ((this.drv["Nazwa_Firmy"] as string ?? string.Empty).Equals(string.Empty))
                    {
                        this.drv["Nazwa_Firmy"] = platnik.Rows[0]["Nazwa_Firmy"];
                    }
                    if ((this.drv["NIP"] as string ?? string.Empty).Equals(string.Empty))
                    {
                        this.drv["NIP"] = platnik.Rows[0]["NIP"];
                        // The NIP is read from the row through the binding first, so the text box
                        // shows it before NIP_BEZ is derived from its text.
                        this.tbNIP.DataBindings[0].ReadValue();
                        this.drv["NIP_BEZ"] = this.tbNIP.Text.Replace("-", string.Empty).Replace(",", string.Empty).Replace(" ", string.Empty);
                    }
                    // The row was changed directly, so each box re-reads its binding to show the
                    // copied values.
                    this.tbAkronim.DataBindings[0].ReadValue();
                    this.tbNazwaFirmy.DataBindings[0].ReadValue();
                    this.tbNIP.DataBindings[0].ReadValue();
                }
            }
        }

        private void tbNIP_Leave(object sender, EventArgs e)
        {
            // The box is written to the row first so NIP and NIP_BEZ come from the same text;
            // "123-456 78,90" is stored in NIP_BEZ as "1234567890".
            this.tbNIP.DataBindings[0].WriteValue();
            this.drv["NIP_BEZ"] = this.tbNIP.Text.Replace("-", string.Empty).Replace(",", string.Empty).Replace(" ", string.Empty);
        }

        private void tbUstalonyDzienZapl_Leave(object sender, EventArgs e)
        {
            // An emptied payment day is stored as DBNull, and the box is re-read from the row.
            if (tbUstalonyDzienZapl.TextLength == 0)
            {
                this.drv["UstalonyDzienZapl"] = DBNull.Value;
                this.tbUstalonyDzienZapl.DataBindings[0].ReadValue();
            }
        }

        /// <summary>
        /// The Tak button sets zapiszZmianeDanych to 1 and the NIE button sets it to 2.
        /// </summary>
        private void btnZmianaTak_Click(object sender, EventArgs e)
        {
            this.zapiszZmianeDanych = 1;
        }

        private void btnZmianaNIE_Click(object sender, EventArgs e)
        {
            this.zapiszZmianeDanych = 2;
        }

        private void btnDeleteHistoria_Click(object sender, EventArgs e)
        {
            this.DeleteIt_Historia();
        }

        private void btnSearchFormaPrawna_Click(object sender, EventArgs e)
        {
            this.Znajdz_FormaPrawna();
        }

        /// <summary>
        /// The documents tab loads its table once, only when gbKlienciDocs is enabled. The payment
        /// tab asks to save a new client first while gbBankiKlienta is disabled, and otherwise
        /// loads the credit limits once. Any other tab loads the notes once when gbNotes is
        /// enabled.
        /// </summary>
        private void tabCtrl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.tabCtrl.SelectedTab == this.tabPg_Docs)
            {
                if (this.gbKlienciDocs.Enabled && (this.tblKlienciDok == null))
                {
                    this.LoadData_KlienciDok(-1, false);
                }
            }
            else if (this.tabCtrl.SelectedTab == this.tabPlatnosc)
            {
                if ((this._ID <= 0) && (!this.gbBankiKlienta.Enabled))
                {
                    if (MessageBox.Show("Zapisać dane przed edycją banków", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // SaveData is called with false; the credit limits are not loaded in this
                        // branch.
                        this.SaveData(false);
                    }
                }
                else if (this.tblKlienciLimityKredytowe == null)
                {
                    this.LoadData_LK(Guid.Empty);
                }
            }
            else if (this.gbNotes.Enabled && (this.fktKlienci_uwagi == null))
            {
                this.LoadData_KlienciNotes();
            }
        }

        private void F_Klienci_Add_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // The note is compared only for a saved client whose notes were loaded. The original
            // is the first column of the first row, or empty if there are no rows.
            if ((this._ID != 0) && (this.fktKlienci_uwagi != null))
            {
                string oldnote = (this.fktKlienci_uwagi.Rows.Count == 0) ? string.Empty : (this.fktKlienci_uwagi.Rows[0][0] as string ?? string.Empty);
                // The comparison ignores letter case in the current culture, so a change only in
                // capitals is not treated as unsaved. Answering No closes the form without saving,
                // and closing is never cancelled here.
                if (!this.tbNotatki.Text.Equals(oldnote, StringComparison.CurrentCultureIgnoreCase) && (MessageBox.Show("Nie zapisano zmian w notatce, zapisać", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
                {
                    this.SaveIt_KlienciNotes();
                }
            }
        }

        private void btnAktualneLK_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The components container is disposed only on an explicit Dispose (disposing true) and
        /// only when it exists; the base form then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
