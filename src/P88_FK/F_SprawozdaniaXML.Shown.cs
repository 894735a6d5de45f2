/*
 * Sets up a report form when it is first shown, then controls which of its tabs may be opened and
 * what each tab loads. The Shown handler applies the stored Z1–Z6 settings to six check boxes,
 * removes two tab pages from SF, and binds many controls to the current rows of bsJ and bsW.
 * SF_Selecting and Sprawozdania both refuse statement tabs while _RokObr or _OkrSpr is empty or
 * BlOkr is set. Zablokuj and Odblokuj set and clear that flag together with the save controls.
 * Once a tab change is allowed, SF_SelectedIndexChanged calls Sprawozdania, which picks a Bilans
 * number for the tab or queries fksSprFin and fksSprFinS into the shared field dt before handing
 * off to JednostkiSk, PozycjeUz or PodatkiSk. InnyOkres compares on-screen options with the first
 * row of dt.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
    public partial class F_SprawozdaniaXML : Form
    {
        /// <summary>
        /// Shown is raised once, on first display, after the form's controls exist, so every
        /// binding below attaches to a live control.
        /// </summary>
        private void F_SprawozdaniaXML_Shown(object sender, EventArgs e)
        {
            // When closeAfterOpen is set the form closes at once. The return is needed because
            // Close does not end this method; without it the settings and bindings below would
            // still run on a closing form.
            if (closeAfterOpen)
            {
                Close();
                return;
            }

            frmSettings.ApplySettings(this);

            // Each of the six blocks unchecks one check box only when its setting parses to
            // exactly 0. An empty value (the default passed here) makes TryParse fail, and the box
            // keeps whatever state it had; so do any non-zero number and any non-numeric text. The
            // IDp = 1 before each call is overwritten by the out parameter, which is 0 after a
            // failed parse, but the if body is skipped in that case.
            int IDp = 1;
            if (int.TryParse(frmSettings.GetSettingValue("Z1", String.Empty), out IDp))
            {
                //Zystkowanie parametrów
                if (IDp == 0)
                {
                    chbBilans.Checked = false;
                }
            }

            IDp = 1;
            if (int.TryParse(frmSettings.GetSettingValue("Z2", String.Empty), out IDp))
            {
                if (IDp == 0)
                {
                    chbRZISKalk.Checked = false;
                }
            }

            IDp = 1;
            if (int.TryParse(frmSettings.GetSettingValue("Z3", String.Empty), out IDp))
            {
                if (IDp == 0)
                {
                    chbRZISPor.Checked = false;
                }
            }

            IDp = 1;
            if (int.TryParse(frmSettings.GetSettingValue("Z4", String.Empty), out IDp))
            {
                if (IDp == 0)
                {
                    chbRPPos.Checked = false;
                }
            }

            IDp = 1;
            if (int.TryParse(frmSettings.GetSettingValue("Z5", String.Empty), out IDp))
            {
                if (IDp == 0)
                {
                    chbRPBezp.Checked = false;
                }
            }

            IDp = 1;
            if (int.TryParse(frmSettings.GetSettingValue("Z6", String.Empty), out IDp))
            {
                if (IDp == 0)
                {
                    chbZWK.Checked = false;
                }
            }

            // Two tab pages are removed from SF before any data is opened, so the user cannot pick
            // them. An exception from either removal is caught and ignored, and if the first
            // removal throws, the second is not attempted.
            try
            {
                SF.TabPages.Remove(tabPodDochSk);
                SF.TabPages.Remove(tabJednSkons);
            }
            catch
            {}
            // The bindings below read bsJ and look up dtJ's columns by name, so they must come
            // after OpenSJ. A column name missing from dtJ makes the following .MaxLength line
            // throw a NullReferenceException.
            OpenSJ();

            // Each binding with formatting enabled and OnPropertyChanged writes the control's
            // value into the current bsJ row on every change, not only when focus leaves the
            // control. Each MaxLength copied from its DataColumn keeps typed text within that
            // column's length limit.
            tbNazwaFirmy.DataBindings.Add("Text", bsJ, "NazwaFirmy", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNazwaFirmy.MaxLength = dtJ.Columns["NazwaFirmy"].MaxLength;
            cbWojS.DataBindings.Add("SelectedValue", bsJ, "IDWojewodztwa_S", true, DataSourceUpdateMode.OnPropertyChanged);
            tbPowiatS.DataBindings.Add("Text", bsJ, "Powiat_S", true, DataSourceUpdateMode.OnPropertyChanged);
            tbPowiatS.MaxLength = dtJ.Columns["Powiat_S"].MaxLength;
            tbGminaS.DataBindings.Add("Text", bsJ, "Gmina_S", true, DataSourceUpdateMode.OnPropertyChanged);
            tbGminaS.MaxLength = dtJ.Columns["Gmina_S"].MaxLength;
            tbMiastoS.DataBindings.Add("Text", bsJ, "Miasto_S", true, DataSourceUpdateMode.OnPropertyChanged);
            tbMiastoS.MaxLength = dtJ.Columns["Miasto_S"].MaxLength;
            cbKraj.DataBindings.Add("SelectedValue", bsJ, "IDKraju", true, DataSourceUpdateMode.OnPropertyChanged);
            cbWoj.DataBindings.Add("SelectedValue", bsJ, "IDWojewodztwa", true, DataSourceUpdateMode.OnPropertyChanged);
            tbPowiat.DataBindings.Add("Text", bsJ, "Powiat", true, DataSourceUpdateMode.OnPropertyChanged);
            tbPowiat.MaxLength = dtJ.Columns["Powiat"].MaxLength;
            tbGmina.DataBindings.Add("Text", bsJ, "GminaDzielnica", true, DataSourceUpdateMode.OnPropertyChanged);
            tbGmina.MaxLength = dtJ.Columns["GminaDzielnica"].MaxLength;
            tbUlica.DataBindings.Add("Text", bsJ, "Ulica", true, DataSourceUpdateMode.OnPropertyChanged);
            tbUlica.MaxLength = dtJ.Columns["Ulica"].MaxLength;
            tbNrDomu.DataBindings.Add("Text", bsJ, "NrDomu", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNrDomu.MaxLength = dtJ.Columns["NrDomu"].MaxLength;
            tbNrLokalu.DataBindings.Add("Text", bsJ, "NrLokalu", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNrLokalu.MaxLength = dtJ.Columns["NrLokalu"].MaxLength;
            tbMiasto.DataBindings.Add("Text", bsJ, "Miasto", true, DataSourceUpdateMode.OnPropertyChanged);
            tbMiasto.MaxLength = dtJ.Columns["Miasto"].MaxLength;
            tbKodPocztowy.DataBindings.Add("Text", bsJ, "KodPocztowy", true, DataSourceUpdateMode.OnPropertyChanged);
            tbKodPocztowy.MaxLength = dtJ.Columns["KodPocztowy"].MaxLength;
            tbPoczta.DataBindings.Add("Text", bsJ, "Poczta", true, DataSourceUpdateMode.OnPropertyChanged);
            tbPoczta.MaxLength = dtJ.Columns["Poczta"].MaxLength;
            tbPKD.DataBindings.Add("Text", bsJ, "PKD", true, DataSourceUpdateMode.OnPropertyChanged);
            tbPKD.MaxLength = dtJ.Columns["PKD"].MaxLength;
            tbPrzedmiotDziG.DataBindings.Add("Text", bsJ, "PrzedmiotDzi", true,
                DataSourceUpdateMode.OnPropertyChanged);
            tbPrzedmiotDziG.MaxLength = dtJ.Columns["PrzedmiotDzi"].MaxLength;
            tbNIP.DataBindings.Add("Text", bsJ, "NIP", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNIP.MaxLength = dtJ.Columns["NIP"].MaxLength;
            tbKRS.DataBindings.Add("Text", bsJ, "KRS", true, DataSourceUpdateMode.OnPropertyChanged);
            tbKRS.MaxLength = dtJ.Columns["KRS"].MaxLength;
            // These two use the short overload, so formatting is off and a change reaches the row
            // only on validation, not on each keystroke.
            tbUzytkownikJ.DataBindings.Add("Text", bsJ, "Uzytkownik");
            tbAktualizacjaJ.DataBindings.Add("Text", bsJ, "Aktualizacja");

            // The same order rule as for OpenSJ applies: the bindings below need bsW and dtW, so
            // they follow OpenSW.
            OpenSW();

            dtpOkrDod.DataBindings.Add("Value", bsW, "OkrDod", true, DataSourceUpdateMode.OnPropertyChanged);
            dtpOkrDdo.DataBindings.Add("Value", bsW, "OkrDdo", true, DataSourceUpdateMode.OnPropertyChanged);
            // Check boxes are bound without formatting, so the bound columns must hold values that
            // the Checked property accepts as bool.
            chDaneL.DataBindings.Add("Checked", bsW, "DaneL");
            chKontynuacjaD.DataBindings.Add("Checked", bsW, "KontynuacjaD");
            chZagrKontynuacji.DataBindings.Add("Checked", bsW, "ZagrKontynuacji");
            tbOpisZagr.DataBindings.Add("Text", bsW, "OpisZagr", true, DataSourceUpdateMode.OnPropertyChanged);
            tbOpisZagr.MaxLength = dtW.Columns["OpisZagr"].MaxLength;
            chPolSp.DataBindings.Add("Checked", bsW, "PolSp");
            tbOpisMetPol.DataBindings.Add("Text", bsW, "OpisMetPol", true, DataSourceUpdateMode.OnPropertyChanged);
            tbOpisMetPol.MaxLength = dtW.Columns["OpisMetPol"].MaxLength;
            tbZasadyRach.DataBindings.Add("Text", bsW, "ZasadyRach", true, DataSourceUpdateMode.OnPropertyChanged);
            tbZasadyRach.MaxLength = dtW.Columns["ZasadyRach"].MaxLength;
            // tbZasadyRach, tbZasadyRach5 and tbZasadyRach7 all bind to the same ZasadyRach column
            // of the one current bsW row. Text typed into any of them shows in the other two at
            // once. The MetodyWyc, Sposob and WynFin triples below work the same way.
            tbZasadyRach5.DataBindings.Add("Text", bsW, "ZasadyRach", true, DataSourceUpdateMode.OnPropertyChanged);
            tbZasadyRach5.MaxLength = dtW.Columns["ZasadyRach"].MaxLength;
            tbZasadyRach7.DataBindings.Add("Text", bsW, "ZasadyRach", true, DataSourceUpdateMode.OnPropertyChanged);
            tbZasadyRach7.MaxLength = dtW.Columns["ZasadyRach"].MaxLength;
            tbMetodyWyc.DataBindings.Add("Text", bsW, "MetodyWyc", true, DataSourceUpdateMode.OnPropertyChanged);
            tbMetodyWyc.MaxLength = dtW.Columns["MetodyWyc"].MaxLength;
            tbMetodyWyc5.DataBindings.Add("Text", bsW, "MetodyWyc", true, DataSourceUpdateMode.OnPropertyChanged);
            tbMetodyWyc5.MaxLength = dtW.Columns["MetodyWyc"].MaxLength;
            tbMetodyWyc7.DataBindings.Add("Text", bsW, "MetodyWyc", true, DataSourceUpdateMode.OnPropertyChanged);
            tbMetodyWyc7.MaxLength = dtW.Columns["MetodyWyc"].MaxLength;
            tbSposob.DataBindings.Add("Text", bsW, "Sposob", true, DataSourceUpdateMode.OnPropertyChanged);
            tbSposob.MaxLength = dtW.Columns["Sposob"].MaxLength;
            tbSposob5.DataBindings.Add("Text", bsW, "Sposob", true, DataSourceUpdateMode.OnPropertyChanged);
            tbSposob5.MaxLength = dtW.Columns["Sposob"].MaxLength;
            tbSposob7.DataBindings.Add("Text", bsW, "Sposob", true, DataSourceUpdateMode.OnPropertyChanged);
            tbSposob7.MaxLength = dtW.Columns["Sposob"].MaxLength;
            tbWynFin.DataBindings.Add("Text", bsW, "WynFin", true, DataSourceUpdateMode.OnPropertyChanged);
            tbWynFin.MaxLength = dtW.Columns["WynFin"].MaxLength;
            tbWynFin5.DataBindings.Add("Text", bsW, "WynFin", true, DataSourceUpdateMode.OnPropertyChanged);
            tbWynFin5.MaxLength = dtW.Columns["WynFin"].MaxLength;
            tbWynFin7.DataBindings.Add("Text", bsW, "WynFin", true, DataSourceUpdateMode.OnPropertyChanged);
            tbWynFin7.MaxLength = dtW.Columns["WynFin"].MaxLength;
            tbGrupowanie.DataBindings.Add("Text", bsW, "Grupowanie", true, DataSourceUpdateMode.OnPropertyChanged);
            tbGrupowanie.MaxLength = dtW.Columns["Grupowanie"].MaxLength;
            tbAmortyzacja.DataBindings.Add("Text", bsW, "Amortyzacja", true, DataSourceUpdateMode.OnPropertyChanged);
            tbAmortyzacja.MaxLength = dtW.Columns["Amortyzacja"].MaxLength;
            tbInfKryteria.DataBindings.Add("Text", bsW, "InfKryteria", true, DataSourceUpdateMode.OnPropertyChanged);
            tbInfKryteria.MaxLength = dtW.Columns["InfKryteria"].MaxLength;
            tbInfUproszczenia.DataBindings.Add("Text", bsW, "InfKryteria", true, DataSourceUpdateMode.OnPropertyChanged);
            tbInfUproszczenia.MaxLength = dtW.Columns["InfKryteria"].MaxLength;
            tbZmianyPolityki.DataBindings.Add("Text", bsW, "ZmianyPolityki", true, DataSourceUpdateMode.OnPropertyChanged);
            tbZmianyPolityki.MaxLength = dtW.Columns["ZmianyPolityki"].MaxLength;
            tbKryteriaWyl.DataBindings.Add("Text", bsW, "KryteriaWyl", true, DataSourceUpdateMode.OnPropertyChanged);
            tbKryteriaWyl.MaxLength = dtW.Columns["KryteriaWyl"].MaxLength;
            tbNazwaPozycji1.DataBindings.Add("Text", bsW, "NazwaPozycji1", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNazwaPozycji1.MaxLength = dtW.Columns["NazwaPozycji1"].MaxLength;
            tbOpis1.DataBindings.Add("Text", bsW, "Opis1", true, DataSourceUpdateMode.OnPropertyChanged);
            tbOpis1.MaxLength = dtW.Columns["Opis1"].MaxLength;
            tbPozostale5.DataBindings.Add("Text", bsW, "Pozostale", true, DataSourceUpdateMode.OnPropertyChanged);
            tbPozostale5.MaxLength = dtW.Columns["Pozostale"].MaxLength;
            // The K columns use format "N2": two decimals with culture group separators, so 1234.5
            // appears as "1,234.50" under en-US. With formatting enabled, typed text is parsed
            // back with the same culture before it reaches the row.
            A0.DataBindings.Add("Text", bsW, "KA0", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            B0.DataBindings.Add("Text", bsW, "KB0", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            B1.DataBindings.Add("Text", bsW, "KB1", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            B2.DataBindings.Add("Text", bsW, "KB2", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            C0.DataBindings.Add("Text", bsW, "KC0", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            C1.DataBindings.Add("Text", bsW, "KC1", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            C2.DataBindings.Add("Text", bsW, "KC2", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            D0.DataBindings.Add("Text", bsW, "KD0", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            D1.DataBindings.Add("Text", bsW, "KD1", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            D2.DataBindings.Add("Text", bsW, "KD2", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            E0.DataBindings.Add("Text", bsW, "KE0", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            E1.DataBindings.Add("Text", bsW, "KE1", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            E2.DataBindings.Add("Text", bsW, "KE2", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            F0.DataBindings.Add("Text", bsW, "KF0", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            F1.DataBindings.Add("Text", bsW, "KF1", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            F2.DataBindings.Add("Text", bsW, "KF2", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            G0.DataBindings.Add("Text", bsW, "KG0", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            G1.DataBindings.Add("Text", bsW, "KG1", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            G2.DataBindings.Add("Text", bsW, "KG2", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            H0.DataBindings.Add("Text", bsW, "KH0", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            H1.DataBindings.Add("Text", bsW, "KH1", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            H2.DataBindings.Add("Text", bsW, "KH2", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            I0.DataBindings.Add("Text", bsW, "KI0", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            I1.DataBindings.Add("Text", bsW, "KI1", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            I2.DataBindings.Add("Text", bsW, "KI2", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            J0.DataBindings.Add("Text", bsW, "KJ0", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            K0.DataBindings.Add("Text", bsW, "KK0", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            // The p-suffixed boxes mirror the block above one to one. Each is bound to the column
            // of the same name plus "p", with the same "N2" format.
            A0p.DataBindings.Add("Text", bsW, "KA0p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            B0p.DataBindings.Add("Text", bsW, "KB0p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            B1p.DataBindings.Add("Text", bsW, "KB1p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            B2p.DataBindings.Add("Text", bsW, "KB2p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            C0p.DataBindings.Add("Text", bsW, "KC0p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            C1p.DataBindings.Add("Text", bsW, "KC1p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            C2p.DataBindings.Add("Text", bsW, "KC2p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            D0p.DataBindings.Add("Text", bsW, "KD0p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            D1p.DataBindings.Add("Text", bsW, "KD1p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            D2p.DataBindings.Add("Text", bsW, "KD2p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            E0p.DataBindings.Add("Text", bsW, "KE0p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            E1p.DataBindings.Add("Text", bsW, "KE1p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            E2p.DataBindings.Add("Text", bsW, "KE2p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            F0p.DataBindings.Add("Text", bsW, "KF0p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            F1p.DataBindings.Add("Text", bsW, "KF1p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            F2p.DataBindings.Add("Text", bsW, "KF2p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            G0p.DataBindings.Add("Text", bsW, "KG0p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            G1p.DataBindings.Add("Text", bsW, "KG1p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            G2p.DataBindings.Add("Text", bsW, "KG2p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            H0p.DataBindings.Add("Text", bsW, "KH0p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            H1p.DataBindings.Add("Text", bsW, "KH1p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            H2p.DataBindings.Add("Text", bsW, "KH2p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            I0p.DataBindings.Add("Text", bsW, "KI0p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            I1p.DataBindings.Add("Text", bsW, "KI1p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            I2p.DataBindings.Add("Text", bsW, "KI2p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            J0p.DataBindings.Add("Text", bsW, "KJ0p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            K0p.DataBindings.Add("Text", bsW, "KK0p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            // As in the bsJ section, the user and update fields use the short binding overload.
            tbUzytkownikW.DataBindings.Add("Text", bsW, "Uzytkownik");
            tbAktualizacjaW.DataBindings.Add("Text", bsW, "Aktualizacja");
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Zablokuj and Odblokuj keep BlOkr and the save controls in step. While BlOkr is true,
        /// SF_Selecting refuses statement tabs and Sprawozdania sends the user back to SX.
        /// </summary>
        private void Zablokuj()
        {
            BlOkr = true;

            // SX and SJ are left selected; from any other tab the view moves to SX. SelectTab
            // raises SF_Selecting, which lets SX through even while BlOkr is set.
            if (SF.SelectedTab != SX && SF.SelectedTab != SJ)
            {
                SF.SelectTab(SX);
            }

            // Both save buttons and panW are disabled together with the flag, so nothing can be
            // saved while the lock is on.
            btnSave.Enabled = false;
            btnSaveW.Enabled = false;
            panW.Enabled = false;
        }

        /// <summary>
        /// This is the exact inverse of Zablokuj, except that the selected tab is not changed.
        /// </summary>
        private void Odblokuj()
        {
            BlOkr = false;

            btnSave.Enabled = true;
            btnSaveW.Enabled = true;
            panW.Enabled = true;
        }

        /// <summary>
        /// Leaving SX, SJ or tabWprowadzenie for a statement tab needs a year, a reporting period
        /// and no lock. The target tab is read from the event: the .NET runtime raises Selecting
        /// once the new tab is selected, Mono before, so SF.SelectedTab may still be the old tab
        /// here.
        /// </summary>
        private void SF_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // SX, SJ and tabWprowadzenie stay reachable in every state; the checks below apply
            // only to the other tabs.
            if (e.TabPage != SX && e.TabPage != SJ && e.TabPage != tabWprowadzenie)
            {
                if (_RokObr == String.Empty || _OkrSpr == String.Empty || BlOkr)
                {
                    // Cancelling keeps the old tab. SelectedIndexChanged is then not raised, so
                    // Sprawozdania is not called for a refused tab.
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// This runs after SF_Selecting has allowed a change, and also when SF.SelectTab is called
        /// from Sprawozdania. A redirect to SX or tabWprowadzenie re-enters here but skips
        /// Sprawozdania, so it ends there.
        /// </summary>
        private void SF_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The statement of the tab just selected is loaded here, where SF.SelectedTab is the
            // new tab on every runtime. The flag is cleared before Sprawozdania runs, so the
            // warning below shows only if that call sets it.
            if (SF.SelectedTab != SX && SF.SelectedTab != SJ && SF.SelectedTab != tabWprowadzenie)
            {
                _InnyOkres = false;
                Sprawozdania();
            }
            // The flag is shown at most once and is then always cleared, so a later tab change
            // does not repeat the warning.
            if (_InnyOkres)
            {
                MessageBox.Show("Sprawozdanie naliczone z innymi parametrami", "Uwaga", MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
            }
            _InnyOkres = false;
        }

        /// <summary>
        /// Returns true when any of four on-screen options differs from the first row of dt: chZatw
        /// against TylkoZatw, chBZ against BezBZ, dtpDataDo against DataK, and cbOkr's text against
        /// OkrSprB. dt must have at least one row, or dt.Rows[0] throws.
        /// </summary>
        private bool InnyOkres()
        {
            bool ekranTylkoZatw = chZatw.Checked;
            bool ekranBezBZ = chBZ.Checked;
            DateTime ekranDataDo = (DateTime) dtpDataDo.Value;
            String ekranOkrSpr = "";
            if (cbOkr.Text.Length > 0)
            {
                ekranOkrSpr = cbOkr.Text;
            }

            bool zapisTylkoZatw = false;
            bool zapisBezBZ = false;
            // A null DataK must always count as a difference, so the default is one day after the
            // screen date and can never equal it. For example, a screen date of 31 Dec with DataK
            // null gives 1 Jan, and the method returns true.
            DateTime zapisDataK = ekranDataDo.AddDays(1);
            String zapisOkrSprB = "";
            if (dt.Rows[0]["DataK"] != System.DBNull.Value)
            {
                zapisDataK = (DateTime) dt.Rows[0]["DataK"];
            }

            // TylkoZatw and BezBZ are cast to byte, so the columns must hold that type or the cast
            // throws. Null, or any byte other than 1, counts as false.
            if (dt.Rows[0]["TylkoZatw"] != System.DBNull.Value && (byte) dt.Rows[0]["TylkoZatw"] == 1)
            {
                zapisTylkoZatw = true;
            }

            if (dt.Rows[0]["BezBZ"] != System.DBNull.Value && (byte) dt.Rows[0]["BezBZ"] == 1)
            {
                zapisBezBZ = true;
            }

            // A null OkrSprB is read as "", which matches the screen only when cbOkr's text is
            // empty.
            if (dt.Rows[0]["OkrSprB"] != System.DBNull.Value)
            {
                zapisOkrSprB = (String) dt.Rows[0]["OkrSprB"];
            }

            // The date comparison is exact, time of day included, so two values on the same day
            // but at different times also count as different.
            if (ekranTylkoZatw != zapisTylkoZatw || ekranBezBZ != zapisBezBZ || ekranDataDo != zapisDataK || ekranOkrSpr != zapisOkrSprB)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Loads the statement for the selected tab, or moves the user off a tab that cannot be
        /// shown in the current state.
        /// </summary>
        private void Sprawozdania()
        {
            if (_RokObr == String.Empty || _OkrSpr == String.Empty || BlOkr)
            {
                // With no year or no period, any tab other than SX and SJ is left for SX.
                if (_RokObr == String.Empty || _OkrSpr == String.Empty)
                {
                    if (SF.SelectedTab != SX && SF.SelectedTab != SJ)
                    {
                        SF.SelectTab(SX);
                        return;
                    }
                }
                else
                {
                    // This branch is reached only when year and period are set but BlOkr is true.
                    // SX, SJ, tabWprowadzenie, tabJednSkons and tabPozUszczeg stay selected
                    // without loading anything; any other tab moves to SX.
                    if (SF.SelectedTab != SX && SF.SelectedTab != SJ)
                    {
                        if (SF.SelectedTab != tabWprowadzenie && SF.SelectedTab != tabJednSkons &&
                            SF.SelectedTab != tabPozUszczeg)
                        {
                            SF.SelectTab(SX);
                            return;
                        }
                    }
                }
            }
            else
            {
                // Doubling each apostrophe keeps the year inside the quoted SQL literals built
                // below; for example, 20'24 becomes 20''24. A null _RokObr is replaced by an empty
                // string first.
                String rokObrSql = (_RokObr ?? String.Empty).Replace("'", "''");

                // Each of the six statement tabs maps to one Bilans argument, 1 for tabBilans
                // through 6 for tabZWK. The remaining three tabs first check that data exists for
                // _JK and the year.
                if (SF.SelectedTab == tabBilans)
                {
                    Bilans(1);
                }
                else if (SF.SelectedTab == tabRZISKalk)
                {
                    Bilans(2);
                }
                else if (SF.SelectedTab == tabRZISPor)
                {
                    Bilans(3);
                }
                else if (SF.SelectedTab == tabRPPosr)
                {
                    Bilans(4);
                }
                else if (SF.SelectedTab == tabRPBezp)
                {
                    Bilans(5);
                }
                else if (SF.SelectedTab == tabZWK)
                {
                    Bilans(6);
                }
                else if (SF.SelectedTab == tabJednSkons)
                {
                    // tabJednSkons and tabPozUszczeg need a fksSprFin row for this _JK and year.
                    // With none, the user is sent to tabWprowadzenie, which
                    // SF_SelectedIndexChanged excludes from Sprawozdania, so the redirect does not
                    // loop.
                    dt = new DataTable();
                    CommonInfo.OpenSQLDataTable(String.Format(
                        "select * from fksSprFin WHERE (JK={0}) AND (RokObr='{1}')", _JK, rokObrSql), out dt);
                    if (dt.Rows.Count == 0)
                    {
                        SF.SelectTab(tabWprowadzenie);
                        return;
                    }
                    // An argument of -1 tells JednostkiSk not to reposition the grid.
                    JednostkiSk(-1);
                }
                else if (SF.SelectedTab == tabPozUszczeg)
                {
                    dt = new DataTable();
                    CommonInfo.OpenSQLDataTable(String.Format(
                        "select * from fksSprFin WHERE (JK={0}) AND (RokObr='{1}')", _JK, rokObrSql), out dt);
                    if (dt.Rows.Count == 0)
                    {
                        SF.SelectTab(tabWprowadzenie);
                        return;
                    }
                    PozycjeUz(-1);
                }
                else if (SF.SelectedTab == tabPodDochSk)
                {
                    // tabPodDochSk needs two levels of data: first a fksSprFin row (otherwise
                    // tabWprowadzenie), then at least one fksSprFinS row (otherwise tabJednSkons).
                    CommonInfo.OpenSQLDataTable(String.Format(
                        "select * from fksSprFin WHERE (JK={0}) AND (RokObr='{1}')", _JK, rokObrSql), out dt);
                    if (dt.Rows.Count == 0)
                    {
                        SF.SelectTab(tabWprowadzenie);
                        return;
                    }
                    // From here on, dt holds the fksSprFinS rows rather than fksSprFin, so any
                    // code that reads dt afterwards sees this table.
                    dt = new DataTable();
                    CommonInfo.OpenSQLDataTable(String.Format(
                        "select * from fksSprFinS WHERE (JK={0}) AND (RokObr='{1}')", _JK, rokObrSql), out dt);
                    if (dt.Rows.Count == 0)
                    {
                        SF.SelectTab(tabJednSkons);
                        return;
                    }
                    PodatkiSk(-1);
                }
            }
        }

        /// <summary>
        /// Reloads the fksSprFinS rows for _JK and _RokObr into a new table shown in dgMain8, then
        /// moves to the row whose ID equals IDp unless IDp is -1.
        /// </summary>
        private void JednostkiSk(int IDp)
        {
            // The grid is hidden while its source is rebuilt. A fresh BindingSource and DataTable
            // replace the old ones on each call, so changes held only in the previous dtS8 are not
            // carried over.
            dgMain8.Visible = false;
            bsS8 = new BindingSource();
            dtS8 = new DataTable();

            try
            {
                // The CASE adds a text column Typ: TypJK 0, 1 and 2 each get their own label, and
                // any other value, null included, gets '???'. The * then returns every stored
                // column, with rows in ID order.
                SqlCommand scS8 = new SqlCommand(
                    @"SELECT Typ=CASE WHEN TypJK=0 THEN 'dominująca' WHEN  TypJK=1 THEN  'podporządkowane' WHEN TypJK=2 THEN 'inne' ELSE '???' END, * 
                    FROM fksSprFinS 
                    WHERE (JK=@JK) AND (RokObr=@RokObr) ORDER BY ID", CommonInfo.Conn);
                // Unlike the string-built queries in Sprawozdania, these values go in as
                // parameters, so the year needs no apostrophe doubling here.
                scS8.Parameters.AddWithValue("@JK", _JK);
                scS8.Parameters.AddWithValue("@RokObr", _RokObr ?? String.Empty);
                // CommandTimeout is in seconds, so 3000 allows fifty minutes.
                scS8.CommandTimeout = 3000;
                daS8 = new SqlDataAdapter(scS8);
                // AddWithKey brings the table's primary key and column constraints into dtS8 along
                // with the schema.
                daS8.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // daS8 is given only a delete command. The @ID value is taken from the ID column
                // of each row being deleted.
                SqlCommand dscS1 = new SqlCommand("DELETE FROM fksSprFinS WHERE ID=@ID", CommonInfo.Conn);
                dscS1.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
                dscS1.Parameters["@ID"].SourceVersion = DataRowVersion.Current;
                dscS1.Parameters["@ID"].SourceColumn = "ID";
                daS8.DeleteCommand = dscS1;

                daS8.Fill(dtS8);
                bsS8.DataSource = dtS8;
            }
            catch (SqlException exS)
            {
                // After the message the method carries on, binding dtS8 as Fill left it, so the
                // grid may show no rows.
                MessageBox.Show(exS.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The form is re-enabled here whether or not the query succeeded.
            Enabled = true;

            dgMain8.DataSource = bsS8;
            bindingNavi8.BindingSource = bsS8;
            dgMain8.Visible = true;
            if (IDp != -1)
            {
                // Find returns -1 when no row has that ID, and the position then stays where
                // binding left it.
                int i = bsS8.Find("ID", IDp);
                if (i >= 0)
                {
                    bsS8.Position = i;
                }
            }
            // Focus moves to the grid only when it has rows.
            if (dgMain8.Rows.Count > 0) dgMain8.Focus();
        }
    }
}
