/*
 * Books the documents listed by the stored procedure fk_TransObrot_pozycje_xml into accounting
 * packages (fktPaczki), one stored-procedure call per row, then opens a report of the run. The
 * Shown handler restores the form's options from a FormSettingStore and fills the lookup combos.
 * The FormClosed handler writes those options back, and Dekrety reads the same controls when it
 * runs: package, warehouse, document type, ordering, currency rate, register and the
 * post-processing checkboxes. Dekrety tracks the current package UID, its number text in napis and
 * a running document number Nr. When the calculation unit uses typed numbering, it reserves a
 * block of numbers in fksNumeracjaDow before posting and gives back the unused tail when a group
 * ends.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using lanroVio;
using FRPrintingForm;

namespace P88_FK
{
    public partial class F_TransObrotXML : Form
    {
        /// <summary>
        /// Posts each row returned by fk_TransObrot_pozycje_xml as one document, in the order the
        /// rows come back. Rows form groups by warehouse (NrMag) and document type (TypDow), and
        /// every change of either re-derives the number prefix. With xMagOs checked, a warehouse
        /// change also closes the current package and opens a new one. The method returns early,
        /// keeping what was already written, if a package cannot be created or the user declines to
        /// continue after a numbering error.
        /// </summary>
        private void Dekrety()
        {
            String szSQL;
            DataTable dt, dtq;
            Guid UIDp = Guid.Empty;
            String s = String.Empty;
            string SPERR = String.Empty;
            string sPrefix = String.Empty;
            string sError = String.Empty;
            int i;
            // Nr is the last number handed out in the current group. NrN is the top of the block
            // reserved in fksNumeracjaDow and shows whether the whole block was used.
            int Nr = 0, NrN = 0;
            // MagOld and s hold the warehouse and type of the group being posted. MagCh is the
            // warehouse typed in tbMag, or -1 to post each row under its own NrMag.
            Int16 MagOld = -1;
            Int16 MagCh = -1;

            lblUwagi.Text = "Proszę czekać - trwa transmisja !!!";
            // DoEvents lets the status label repaint before the long run, which blocks the UI
            // thread.
            Application.DoEvents();

            dt = new DataTable();
            szSQL = "SELECT * FROM #tblDok";
            dtq = new DataTable();

            CommonInfo.OpenSQLDataTable(szSQL, out dt);
            dt = new DataTable();

            // The last argument encodes the ordering: 0 for rbLP, 1 for rbTypDow, 2 otherwise.
            // These are the same codes saved under Kolejnosc.
            szSQL = string.Format("exec fk_TransObrot_pozycje_xml  {0},'{1}',{2}, {3}",
                                _JK, SqlText((string)this.cbTypD.SelectedValue), TypFD, (rbLP.Checked ? 0 : rbTypDow.Checked ? 1 : 2));
            CommonInfo.OpenSQLDataTable(szSQL, out dt);
            // An empty result ends the run before any package is created or any numbers are
            // reserved.
            if (dt.Rows.Count == 0)
            {
                lblUwagi.Text = "";
                Application.DoEvents();
                MessageBox.Show("Brak danych do transmisji ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Non-numeric text and values outside the Int16 range both fall back to -1, so each
            // row's NrMag is then used when posting.
            if (tbMag.Text.Length > 0)
            {
                try
                {
                    MagCh = System.Convert.ToInt16(tbMag.Text);
                }
                catch
                {
                    MagCh = -1;
                }
            }

            // The first row seeds the group state, so the first loop pass sees no warehouse or
            // type change and uses the prefix and numbers prepared below.
            MagOld = System.Convert.ToInt16(dt.Rows[0]["NrMag"]);

            s = (string)dt.Rows[0]["TypDow"];

            Nr = 0;

            if (cbPaczki.Text.Length > 0)
            {
                // A package picked in cbPaczki is reused. Its number is taken from dtPaczki at the
                // combo's selected index, which relies on the combo still being bound to dtPaczki
                // in its loaded order.
                UIDp = (Guid)cbPaczki.SelectedValue;
                napis = System.Convert.ToString(dtPaczki.Rows[cbPaczki.SelectedIndex]["NrPaczki"]);

            }
            else
            {
                // Otherwise a new package row is inserted with a UID generated here. When xMagOs
                // is on, its description names the first row's warehouse.
                UIDp = System.Guid.NewGuid();
                szSQL = string.Format("INSERT INTO fktPaczki (UID, JK,OkrSpr,DataOtwarcia,Opis,Uzytkownik)\r\n                        Values('{0}',{1},'{2}',dbo.Fn_DateWithoutTime(getdate()),'Transmisja z XML {3}','{4}')",
                                    UIDp,
                                    _JK,
                                    SqlText(_OkrSpr),
                                    (xMagOs.Checked ? " (mag: " + System.Convert.ToString(MagOld) + ")" : ""),
                                    SqlText(CommonInfo.LoginName));

                try
                {
                    CommonInfo.ExecuteNonQuerySQL(szSQL);
                }
                catch
                {
                    MessageBox.Show("Błąd przy powstawaniu paczki ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // ----- Dane paczki


                szSQL = string.Format("SELECT * FROM fktPaczki WHERE UID='{0}'", UIDp);
                // NrPaczki is not supplied by the insert, so the row is read back by UID. No row
                // means the package is treated as not created.
                CommonInfo.OpenSQLDataTable(szSQL, out dtq);
                if (dtq.Rows.Count == 0)
                {
                    MessageBox.Show("Błąd przy powstawaniu paczki ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                napis = System.Convert.ToString(dtq.Rows[0]["NrPaczki"]);

            }

            // napis holds the package number as text; it appears in status messages and in the
            // package-numbering prefix.
            lblUwagi.Text = "Paczka: " + napis;
            Application.DoEvents();

            // ------------------- Prosba o numerację 
            byte _NumDow = 0;
            // NumDow equal to 1 selects typed numbering from fksNumeracjaDow. Any other value, or
            // no unit row, numbers documents within the package.
            szSQL = string.Format("SELECT NumDow FROM fksJednKalk WHERE JK={0}", _JK);
            CommonInfo.OpenSQLDataTable(szSQL, out dtq);
            if (dtq.Rows.Count != 0)
            {
                _NumDow = (byte)dtq.Rows[0]["NumDow"];
            }

            if (_NumDow == 1)
            {
                // Example: a period starting in March and type 'FV' give the prefix '03-FV-', so
                // documents are named '03-FV-11', '03-FV-12' and so on.
                sPrefix = _DataOdO.ToString("MM") + '-' + s.Trim() + '-';

                // fk_NumDowTyp2 is called with the il value of the group's first row. Bl = 1
                // reports a numbering problem, with NrN holding the last number, which the user
                // may accept as the starting point. Otherwise Numer is the current counter, and
                // null counts as 0.
                szSQL = string.Format("EXEC fk_NumDowTyp2 {0},'{1}','{2}',{3}", _JK, SqlText(_OkrSpr), SqlText(s), dt.Rows[0]["il"]);
                CommonInfo.OpenSQLDataTable(szSQL, out dtq);
                if ((int)dtq.Rows[0]["Bl"] == 1)
                {
                    if (MessageBox.Show("Błąd w numeracji - ostatni numer dowodu  " + s + ":" + System.Convert.ToString(dtq.Rows[0]["NrN"]) + "     Czy kontynuować ?",
                                         "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Nr = System.Convert.ToInt32(dtq.Rows[0]["NrN"]);
                    }
                    else
                    {
                        btnSave.Enabled = true;
                        return;
                    }
                }
                else
                {
                    if (dtq.Rows[0]["Numer"] == DBNull.Value)
                    {
                        Nr = 0;
                    }
                    else
                    {
                        Nr = System.Convert.ToInt32(dtq.Rows[0]["Numer"]);
                    }
                }

                // Reserves the block before anything is posted. With counter 10 and il 3, NrN is
                // 13 and the counter is written as 13, so the rows get 11, 12 and 13.
                NrN = Nr + (int)dt.Rows[0]["il"];

                szSQL = string.Format("UPDATE fksNumeracjaDow SET Numer={0} WHERE (JK={1}) AND  (OkrSpr='{2}') AND (Typ='{3}')",
                                             NrN, _JK, SqlText(_OkrSpr), SqlText(s));
                CommonInfo.ExecuteNonQuerySQL(szSQL);

            }
            else
            {
                // In package numbering the prefix carries the type and the package number, e.g.
                // 'FV-57-'. For a reused package, Nr starts from the highest fk_KolejnyWNrDow
                // value among its documents. For a new package it stays 0, so the first document
                // gets 1.
                sPrefix = s.Trim() + '-' + napis + '-';
                if (cbPaczki.Text.Length > 0)
                {
                    szSQL = string.Format("SELECT TOP 1 KNrDow=dbo.fk_KolejnyWNrDow(NrDow) FROM fktDowodyKs WHERE UID_fktPaczki = '{0}' ORDER BY dbo.fk_KolejnyWNrDow(NrDow) DESC", UIDp);
                    CommonInfo.OpenSQLDataTable(szSQL, out dtq);
                    if (dtq.Rows.Count != 0)
                    {
                        Nr = System.Convert.ToInt32(dtq.Rows[0]["KNrDow"]);

                    }
                }
            }

            i = 0;
            while (i < dt.Rows.Count)
            {
                // On a warehouse change with per-warehouse packages, the current package is
                // finished with the same closing steps used after the loop: fk_NalZob_PP/PPf,
                // fk_P45 and the return of unused reserved numbers. A fresh package is then
                // opened.
                if ((MagOld != System.Convert.ToInt16(dt.Rows[i]["NrMag"])) && xMagOs.Checked)
                {
                    if (xPP.Checked)
                    {
                        lblUwagi.Text = "Paczka: " + napis + "  - łącze należnosci i zobowiązania";
                        Application.DoEvents();

                        if (xPPf.Checked)
                        {
                            szSQL = "EXEC fk_NalZob_PPf '{0}'";
                        }
                        else
                        {
                            szSQL = "EXEC fk_NalZob_PP '{0}'";
                        }
                        // xPPf picks fk_NalZob_PPf instead of fk_NalZob_PP. Both receive only the
                        // package UID.
                        CommonInfo.ExecuteNonQuerySQL(string.Format(szSQL, UIDp));

                    }
                    if (x54.Checked)
                    {
                        lblUwagi.Text = "Paczka: " + napis + "  - przenosze 5 -> 4";
                        Application.DoEvents();

                        // The package is flagged l45 before fk_P45 runs for it.
                        szSQL = "UPDATE fktPaczki SET l45= 1 WHERE UID='{0}'";
                        CommonInfo.ExecuteNonQuerySQL(string.Format(szSQL, UIDp));

                        szSQL = "EXEC fk_P45 '{0}',{1},'{2}',0,'{3}'";
                        CommonInfo.ExecuteNonQuerySQL(string.Format(szSQL, UIDp, _JK, SqlText(_RokObr), SqlText(CommonInfo.LoginName)));
                    }

                    if (_NumDow == 1)
                    {
                        //Zapis numeracji dowodów do "normalnego" stanu, stan przejściowy ma miejsce 
                        //pomiędzy dwoma koleściowymi numerami dowodów i obowiązuje natychmist po zaksięgowaniu

                        szSQL = string.Format("EXEC fk_NumDowTyp2 {0},'{1}','{2}'", _JK, SqlText(_OkrSpr), SqlText(s));
                        CommonInfo.OpenSQLDataTable(szSQL, out dtq);
                        // Gives back the unused tail of the reservation, but only when fewer
                        // numbers were used than reserved and the counter still equals NrN,
                        // meaning nothing else has moved it. Example: reserved up to 13, last used
                        // 12, counter still 13, so it is reset to 12.
                        if ((Nr < NrN) && (int)dtq.Rows[0]["Numer"] == NrN)
                        {
                            szSQL = string.Format("UPDATE fksNumeracjaDow SET Numer={0} WHERE (JK={1}) AND  (OkrSpr='{2}') AND (Typ='{3}')",
                                                 Nr, _JK, SqlText(_OkrSpr), SqlText(s));
                            CommonInfo.ExecuteNonQuerySQL(szSQL);
                        }

                    }

                    // Nr is reset so the new package numbers from scratch. The group block below
                    // always runs after this one, because the warehouse differs, and under typed
                    // numbering it overwrites Nr with a new reservation.
                    UIDp = Guid.NewGuid();
                    Nr = 0;
                    szSQL = string.Format("INSERT INTO fktPaczki (UID, JK,OkrSpr,DataOtwarcia,Opis,Uzytkownik)\r\n                             Values('{0}',{1},'{2}',dbo.Fn_DateWithoutTime(getdate()),'Transmisja z pliku XML {3}','{4}')",
                                                UIDp,
                                                _JK,
                                                SqlText(_OkrSpr),
                                                (xMagOs.Checked ? " (mag: " + System.Convert.ToString(MagOld) + ")" : ""),
                                                SqlText(CommonInfo.LoginName));
                    try
                    {
                        CommonInfo.ExecuteNonQuerySQL(szSQL);
                    }
                    catch
                    {
                        MessageBox.Show("Błąd przy powstawaniu paczki ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }


                    // ----- Dane paczki


                    szSQL = string.Format("SELECT * FROM fktPaczki WHERE UID='{0}'", UIDp);
                    // As with the first package, the number is read back by UID, and a missing row
                    // stops the run.
                    CommonInfo.OpenSQLDataTable(szSQL, out dtq);
                    if (dtq.Rows.Count == 0)
                    {
                        MessageBox.Show("Błąd przy powstawaniu paczki ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                    napis = System.Convert.ToString(dtq.Rows[0]["NrPaczki"]);

                }

                // A change of warehouse or type starts a new group, and under typed numbering a
                // new block is reserved using this row's il. In package numbering Nr is not reset
                // here, so numbers keep counting across groups while the prefix follows the type.
                if (MagOld != System.Convert.ToInt16(dt.Rows[i]["NrMag"])
                   || s != (string)dt.Rows[i]["TypDow"])
                {
                    MagOld = System.Convert.ToInt16(dt.Rows[i]["NrMag"]);
                    s = (string)dt.Rows[i]["TypDow"];


                    // ------------------- Prosba o numerację 
                    if (_NumDow == 1)
                    {
                        sPrefix = _DataOdO.ToString("MM") + '-' + s.Trim() + '-';

                        szSQL = string.Format("EXEC fk_NumDowTyp2 {0},'{1}','{2}',{3}", _JK, SqlText(_OkrSpr), SqlText(s), dt.Rows[i]["il"]);
                        CommonInfo.OpenSQLDataTable(szSQL, out dtq);
                        if ((int)dtq.Rows[0]["Bl"] == 1)
                        {
                            if (MessageBox.Show("Błąd w numeracji - ostatni numer dowodu  " + s + ":" + System.Convert.ToString(dtq.Rows[0]["NrN"]) + "     Czy kontynuować ?",
                                                "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                Nr = (int)dtq.Rows[0]["NrN"];
                            }
                            else
                            {
                                btnSave.Enabled = true;
                                return;
                            }
                        }
                        else
                        {
                            if (dtq.Rows[0]["Numer"] == DBNull.Value)
                            {
                                Nr = 0;
                            }
                            else
                            {
                                Nr = System.Convert.ToInt32(dtq.Rows[0]["Numer"]);
                            }
                        }

                        NrN = Nr + (int)dt.Rows[i]["il"];

                        szSQL = string.Format("UPDATE fksNumeracjaDow SET Numer={0} WHERE (JK={1}) AND  (OkrSpr='{2}') AND (Typ='{3}')",
                                              NrN, _JK, SqlText(_OkrSpr), SqlText(s));
                        CommonInfo.ExecuteNonQuerySQL(szSQL);
                    }
                    else
                    {
                        sPrefix = s.Trim() + '-' + napis + '-';
                    }
                }
                // Nr is advanced before posting and stepped back below if nothing is booked, so
                // numbers stay without gaps.
                Nr++;
                // SPERR keeps the first document number generated in the run. At the end it is
                // used to select that document in F_Dokumenty.
                if (SPERR.Length == 0)
                {
                    SPERR = sPrefix + Nr.ToString().Trim();
                }

                // Rows with Lp = 1 go through fk_TransObrot_algF_XML, which also takes the
                // calculation modes, the register and chbZamJakoFa as 1/0. Other rows use
                // fk_TransObrot_algD_XML. Both receive dates as yyyyMMdd, and the literal Null
                // when no currency rate or register is chosen.
                if ((int)dt.Rows[i]["Lp"] == 1)
                {
                    lblUwagi.Text = "Paczka: " + napis + "   faktura: " + (string)dt.Rows[i]["Faktura"];
                    Application.DoEvents();

                    // MagCh, when set, overrides the row's warehouse for posting only. Grouping
                    // and package splitting still follow the row's NrMag.
                    szSQL = string.Format("EXEC fk_TransObrot_algF_XML '{0}',{1},'{2}',{3},{4},'{5}','{6}','{7:yyyyMMdd}','{8:yyyyMMdd}','{9}',{10},\r\n                       {11},{12},{13},{14}, null, {15}",
                                        UIDp,
                                        _JK,
                                        SqlText(_RokObr),
                                        dt.Rows[i]["ID"],
                                        MagCh > -1 ? MagCh : System.Convert.ToInt16(dt.Rows[i]["NrMag"]),
                                        SqlText(_OkrSpr),
                                        SqlText(s),
                                        dtpDataDow.Value,
                                        dtpDataKs.Value,
                                        SqlText(sPrefix + Nr.ToString().Trim()),
                                        (cbWaluta1.Text.Length == 0) ? "Null" : System.Convert.ToString(cbWaluta1.SelectedValue),
                                        SposobLiczeniaFa,
                                        SposobLiczeniaPar,
                                        SposobLiczeniaWal,
                                        (cbRej.Text.Length == 0) ? "Null" : System.Convert.ToString(cbRej.SelectedValue),
                                        (chbZamJakoFa.Checked == true ? 1 : 0)
                                        );
                }
                else
                {
                    lblUwagi.Text = "Paczka: " + napis + "   dok: " + (string)dt.Rows[i]["Faktura"];
                    Application.DoEvents();

                    szSQL = string.Format("EXEC fk_TransObrot_algD_XML '{0}',{1},'{2}',{3},{4},'{5}','{6}','{7:yyyyMMdd}','{8:yyyyMMdd}','{9}',{10}",
                                            UIDp,
                                            _JK,
                                            SqlText(_RokObr),
                                            dt.Rows[i]["ID"],
                                            MagCh > -1 ? MagCh : System.Convert.ToInt16(dt.Rows[i]["NrMag"]),
                                            SqlText(_OkrSpr),
                                            SqlText(s),
                                            dtpDataDow.Value,
                                            dtpDataKs.Value,
                                            SqlText(sPrefix + Nr.ToString().Trim()),
                                            (cbWaluta1.Text.Length == 0) ? "Null" : System.Convert.ToString(cbWaluta1.SelectedValue));
                }

                // A missing result row, a null il or an il of 0 means nothing was booked. The
                // number is then released so the next row reuses it.
                dtq = new DataTable();
                CommonInfo.OpenSQLDataTable(szSQL, out dtq);
                if (dtq.Rows.Count == 0)
                {
                    Nr--;
                }
                else if ((dtq.Rows[0]["il"] == DBNull.Value) || ((int)dtq.Rows[0]["il"] == 0))
                {
                    Nr--;
                }

                i++;
            }

            // After the last group, the same release of unused reserved numbers is applied for the
            // final type s.
            if (_NumDow == 1)
            {

                // --- W ostatnim rekordzie dt (nowy dokument) była ustawiona prosba o numer NrN indeksu -> POWTÓRZENIE

                szSQL = string.Format("EXEC fk_NumDowTyp2 {0},'{1}','{2}'", _JK, SqlText(_OkrSpr), SqlText(s));
                CommonInfo.OpenSQLDataTable(szSQL, out dtq);
                if ((Nr < NrN) && (int)dtq.Rows[0]["Numer"] == NrN)
                {
                    szSQL = string.Format("UPDATE fksNumeracjaDow SET Numer={0} WHERE (JK={1}) AND  (OkrSpr='{2}') AND (Typ='{3}')",
                                         Nr, _JK, SqlText(_OkrSpr), SqlText(s));
                    CommonInfo.ExecuteNonQuerySQL(szSQL);
                }
            }

            // Closing steps for the last package, or the only one when no split happened.
            if (xPP.Checked)
            {
                lblUwagi.Text = "Paczka: " + napis + "  - łącze należnosci i zobowiązania";
                Application.DoEvents();

                if (xPPf.Checked)
                {
                    szSQL = "EXEC fk_NalZob_PPf '{0}'";
                }
                else
                {
                    szSQL = "EXEC fk_NalZob_PP '{0}'";
                }
                CommonInfo.ExecuteNonQuerySQL(string.Format(szSQL, UIDp));

            }

            if (x54.Checked)
            {
                lblUwagi.Text = "Paczka: " + napis + "  - przenosze 5 -> 4";
                Application.DoEvents();

                szSQL = "UPDATE fktPaczki SET l45= 1 WHERE UID='{0}'";
                CommonInfo.ExecuteNonQuerySQL(string.Format(szSQL, UIDp));

                szSQL = "EXEC fk_P45 '{0}',{1},'{2}',0,'{3}'";
                CommonInfo.ExecuteNonQuerySQL(string.Format(szSQL, UIDp, _JK, SqlText(_RokObr), SqlText(CommonInfo.LoginName)));
            }


            lblUwagi.Text = "Koniec";
            Application.DoEvents();

            // An open F_Paczki form is told to refresh. It is moved to the package used here
            // unless that is the package this form was opened for.
            Form frm3 = CommonInfo.FindFormOpen("F_Paczki");
            if (frm3 != null)
            {
                ((F_Paczki)frm3).Odsw = true;
                if ((_UIDp == Guid.Empty) || (_UIDp != UIDp))
                {
                    ((F_Paczki)frm3).UIDp = UIDp;
                }
            }

            // F_Dokumenty is refreshed. When this form was opened for a package and the run ended
            // in that same package, it is pointed at the first document, found by package UID and
            // the SPERR number.
            Form frm4 = CommonInfo.FindFormOpen("F_Dokumenty");
            if (frm4 != null)
            {
                ((F_Dokumenty)frm4).Odsw = true;
                if (((_UIDp != Guid.Empty) && (_UIDp == UIDp)))
                {
                    dtq = new DataTable();
                    szSQL = string.Format("SELECT UID FROM fktDowodyks WHERE (UID_fktPaczki='{0}') AND (NrDow='{1}')", UIDp, SqlText(SPERR));
                    CommonInfo.OpenSQLDataTable(szSQL, out dtq);
                    if (dtq.Rows.Count > 0)
                    {
                        ((F_Dokumenty)frm4).UIDd = (Guid)dtq.Rows[0]["UID"];
                    }
                }
            }

            // Any open report window is closed, so a fresh one for this run's report and period is
            // shown as an MDI child of the same parent.
            F_PrintFR FF0 = (F_PrintFR)CommonInfo.FindFormOpen("F_PrintFR");
            if (FF0 != null)
            {
                FF0.Close();
            }

            FF0 = new F_PrintFR(F_PrintFR.zest.fk_TrObrP88_XML);
            FF0.Text += String.Format("    Transmisja danych z pliku w formacie  P88-Obrót-XML");
            FF0.CurrName = String.Format("Transmisja danych z pliku w formacie  P88-Obrót-XML");
            FF0.CurrTextID1 = _OkrSpr;
            FF0.ReportFriendlyName = String.Format("Transmisja danych z pliku w formacie P88-Obrót-XML");
            FF0.MdiParent = MdiParent;
            FF0.Show();

        }


        /// <summary>
        /// Saving goes through SaveData, which the Save accelerator in the KeyDown handler also
        /// reaches.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Keys are looked up in the application accelerator table. Exit closes the form and Save
        /// calls SaveData, and any registered key is marked handled even when it maps to another
        /// action.
        /// </summary>
        private void F_TransObrotXML_KeyDown(object sender, KeyEventArgs e)
        {
            Accelerators accel = Accelerators.Unspecified;
            AcceleratorKey keyData;

            e.Handled = false;

            keyData = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(keyData))
            {
                accel = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (accel)
                {
                    case Accelerators.Exit:
                        this.Close(); break;
                    case Accelerators.Save:
                        SaveData(); break;
                    default:
                        break;
                }

                e.Handled = true;
            }

        }

        /// <summary>
        /// Restores the last options, applies the locks, and binds each lookup combo before
        /// restoring its saved selection. A SelectedValue can only match once the DataSource is
        /// bound.
        /// </summary>
        private void F_TransObrotXML_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            // frmSettings is recreated for this form's name after ApplySettings. It is the store
            // read below and written in FormClosed.
            frmSettings = new FormSettingStore(this.Name);
            // Flags are stored as '1' or '0'; a missing key defaults to '0', which means
            // unchecked.
            this.xPP.Checked = frmSettings.GetSettingValue("xPP", "0") == "1" ? true : false;
            this.xPPf.Checked = frmSettings.GetSettingValue("xPPf", "0") == "1" ? true : false;
            this.xMagOs.Checked = frmSettings.GetSettingValue("xMagOs", "0") == "1" ? true : false;
            this.chbKontr.Checked = frmSettings.GetSettingValue("xKontr", "0") == "1" ? true : false;
            this.chbZamJakoFa.Checked = frmSettings.GetSettingValue("ZamJakoFakt", "0") == "1" ? true : false;
            this.chbNieSzukajID.Checked = frmSettings.GetSettingValue("NieSzukajID", "0") == "1" ? true : false;

            // A true result from LoginHasAppsRights("T", true, false) sets the same lock as a
            // closed period: _Blokada is set and Save is disabled.
            if (CommonInfo.LoginHasAppsRights("T",true,false))
            {
                _Blokada = true;
                btnSave.Enabled = false;
            }

            DataTable dt;
            string sSQL;

            // The booking date is limited to the period's DataOd..DataDo range. DataOd also
            // supplies the month in the typed-number prefix.
            sSQL = string.Format("SELECT DataOd,DataDo,DataBlokady FROM fksOkresySpraw  WHERE Symbol='{0}'", SqlText(_OkrSpr));
            CommonInfo.OpenSQLDataTable(sSQL, out dt);
            dtpDataKs.Value = DateTime.Now;
            dtpDataDow.Value = DateTime.Now;

            if (dt.Rows.Count > 0)
            {

                if (dt.Rows[0]["DataOd"] != DBNull.Value)
                {
                    _DataOdO = (DateTime)dt.Rows[0]["DataOd"];
                    
                    if ((DateTime)dtpDataKs.Value < _DataDoO)
                    {
                        dtpDataKs.MinDate = _DataOdO;
                    }
                    dtpDataKs.MinDate = _DataOdO;

                }


                if (dt.Rows[0]["DataDo"] != DBNull.Value)
                {
                    _DataDoO = (DateTime)dt.Rows[0]["DataDo"];
                    

                    // Value is clamped before MaxDate is set, so a current date past the period
                    // end becomes the period end.
                    if ((DateTime)dtpDataKs.Value > _DataDoO)
                    {
                        dtpDataKs.Value = _DataDoO;
                    }
                    
                    dtpDataKs.MaxDate = _DataDoO;

                }
                // A non-null DataBlokady marks the period as closed.
                if (dt.Rows[0]["DataBlokady"] != DBNull.Value)
                {
                    _Blokada = true;
                    btnSave.Enabled = false;
                }
            }


            // The lock on the year (_RokObr) is checked only while the period itself is open.
            if (!_Blokada)
            {
                sSQL = string.Format("SELECT DataBlokady FROM tblOkresySpraw  WHERE Symbol='{0}'", SqlText(_RokObr));
                CommonInfo.OpenSQLDataTable(sSQL, out dt);

                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["DataBlokady"] != DBNull.Value)
                    {
                        _Blokada = true;
                        btnSave.Enabled = false;
                    }
                }

            }

            sSQL = string.Format("SELECT K45 FROM fksJednKalk  WHERE JK={0}", _JK);
            CommonInfo.OpenSQLDataTable(sSQL, out dt);
            // K45 set on the unit pre-checks the 5->4 transfer. This code never unchecks it.
            if ((dt.Rows.Count != 0) && (dt.Rows[0]["K45"] != DBNull.Value) && ((bool)dt.Rows[0]["K45"] == true))
            {
                x54.Checked = true;
            }

            // Offers only packages not yet approved (DataZatw null) for this unit and period,
            // newest number first. Napis shows the number and description.
            sSQL = string.Format(@"SELECT NrPaczki, UID, Napis=convert(varchar(10),Nrpaczki)+' - '+IsNull(Opis,'')
                    FROM fktPaczki WHERE (DataZatw Is Null) AND (JK={0}) AND (OkrSpr='{1}') 
                    ORDER BY NrPaczki DESC", _JK, SqlText(_OkrSpr));

            CommonInfo.OpenSQLDataTable(sSQL, out dtPaczki);
            cbPaczki.DisplayMember = "Napis";
            cbPaczki.ValueMember = "UID";
            cbPaczki.DataSource = dtPaczki;
            cbPaczki.SelectedItem = null;
            // A package given by the caller is preselected. If it is not among the open packages,
            // the UID is cleared. Otherwise the choice is fixed and per-warehouse splitting is
            // switched off, so everything goes into that one package.
            if (UIDp != Guid.Empty)
            {
                cbPaczki.SelectedValue = (Guid)UIDp;
                if (cbPaczki.SelectedItem == null)
                {
                    UIDp = Guid.Empty;
                }
                else
                {
                    cbPaczki.Enabled = false;
                    xMagOs.Checked = false;
                    xMagOs.Enabled = false;
                }
            }
            else
            {
                cbPaczki.SelectedItem = null;
            }


            CommonInfo.OpenSQLDataTable("SELECT Nr_Mag, Nazwa=convert(varchar(10),Nr_Mag)+' -' +Nazwa FROM tslMagazyn ORDER BY Nr_Mag", out dtMag);
            cbMag.DisplayMember = "Nazwa";
            cbMag.ValueMember = "Nr_Mag";
            cbMag.DataSource = dtMag;
            cbMag.SelectedItem = null;

            CommonInfo.OpenSQLDataTable("SELECT Typ,Nazwa=Typ+' - '+Nazwa FROM fksTypyDow ORDER By Typ", out dtTypD);
            cbTypD.DisplayMember = "Nazwa";
            cbTypD.ValueMember = "Typ";
            cbTypD.DataSource = dtTypD;
            cbTypD.SelectedItem = null;

            // Only rate rows whose Kurs equals 1 are offered; a null Kurs counts as 0 and is
            // excluded.
            CommonInfo.OpenSQLDataTable("SELECT * FROM tslKursyWalut WHERE IsNull(Kurs, 0) = 1 ORDER BY IDWaluty", out dtWaluta1);
            cbWaluta1.DisplayMember = "ID";
            cbWaluta1.ValueMember = "ID";
            cbWaluta1.DisplayMemberColList = new string[] { "ID", "IDWaluty", "Dzien", "NrTabeli", "Kurs" };
            cbWaluta1.DataSource = dtWaluta1;
            cbWaluta1.SelectedItem = null;

            CommonInfo.OpenSQLDataTable("select NRej, Nazwa from fksWykazRej order by NRej", out dtRej);
            cbRej.DisplayMember = "NREj";
            cbRej.ValueMember = "NRej";
            cbRej.DisplayMemberColList = new string[] { "NRej", "Nazwa" };
            cbRej.DataSource = dtRej;
            cbRej.SelectedItem = null;

            string v1;

            // Saved values use '-1' for none. A saved value that fails to convert or assign is
            // ignored, leaving that selection as it was.
            v1 = frmSettings.GetSettingValue("NrMag", "-1");
            if (v1 != "-1")
            {
                tbMag.Text = v1;
                try
                {
                    cbMag.SelectedValue = System.Convert.ToInt16(v1);
                }
                catch
                { }
            }

            v1 = frmSettings.GetSettingValue("TypD", "-1");
            if (v1 != "-1")
            {
                try
                {
                    cbTypD.SelectedValue = v1;
                }
                catch
                { }
            }

            // Kolejnosc 1 and 2 select rbTypDow and rbTypKod; any other value falls back to rbLP.
            switch (frmSettings.GetSettingValue("Kolejnosc", (int)0))
            {
                case 1: 
                    this.rbTypDow.Checked = true; 
                    break;
                case 2: 
                    this.rbTypKod.Checked = true; 
                    break;
                default: 
                    this.rbLP.Checked = true; 
                    break;
            }
            
            
            v1 = frmSettings.GetSettingValue("Waluta1", "-1");
            if (v1 != "-1")
            {
                try
                {
                    cbWaluta1.SelectedValue = System.Convert.ToInt32(v1);
                }
                catch
                { }
            }

            v1 = frmSettings.GetSettingValue("Rej", "-1");
            if (v1 != "-1")
            {
                try
                {
                    cbRej.SelectedValue = System.Convert.ToInt32(v1);
                }
                catch
                { }
            }

            // Sposob needs frmSettings already set, since it restores the mode and plugin from it.
            // It also decides whether tbPlik is visible for the branch below.
            Sposob();


            // The saved file path is restored only in file mode. Focus goes to whichever input is
            // visible, and focus errors are ignored.
            if (tbPlik.Visible)
            {
                v1 = frmSettings.GetSettingValue("Plik", "-1");
                if (v1 != "-1")
                {
                    tbPlik.Text = v1;
                }

                try
                {
                    tbPlik.Focus();
                }
                catch
                {
                }
            }
            else
            {
                try
                {
                    cbWtyczka.Focus();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Builds the fixed two-entry source list (0 for the XML file, 1 for an external plugin)
        /// and restores the saved choice. It then shows either the file controls or the plugin
        /// controls, and loads the plugins registered as PlugIn_TransmisjeP88XML for P88-FK.
        /// </summary>
        void Sposob()
        {
            dtSposob = new DataTable();
            DataColumn dc1 = new DataColumn("ID", typeof(int));
            dtSposob.Columns.Add(dc1);
            DataColumn dc2 = new DataColumn("Nazwa", typeof(string));
            dtSposob.Columns.Add(dc2);

            DataRow dr = dtSposob.NewRow();
            dr[dc1] = 0;
            dr[dc2] = "P88_XML";
            dtSposob.Rows.Add(dr);

            dr = dtSposob.NewRow();
            dr[dc1] = 1;
            dr[dc2] = "Zewnętrzna wtyczka";
            dtSposob.Rows.Add(dr);
            cbSposob.DisplayMember = "Nazwa";
            cbSposob.ValueMember = "ID";
            cbSposob.DataSource = dtSposob;
            cbSposob.SelectedValue = 0;

            string v1;
            v1 = frmSettings.GetSettingValue("Sposob", "-1");
            if (v1 != "-1")
            {
                try
                {
                    cbSposob.SelectedValue = System.Convert.ToInt32(v1);
                }
                catch
                { }
            }

            // Same visibility switch as cbSposob_SelectedIndexChanged: any index above 0 means
            // plugin mode.
            if (cbSposob.SelectedIndex > 0)
            {
                btnPlik.Visible = false;
                tbPlik.Visible = false;
                lWtyczka.Visible = true;
                cbWtyczka.Visible = true;
            }
            else
            {
                btnPlik.Visible = true;
                tbPlik.Visible = true;
                lWtyczka.Visible = false;
                cbWtyczka.Visible = false;
            }


            CommonInfo.OpenSQLDataTable("select * from toolSysPlugIns WHERE (NazwaMod='P88-FK') AND (PlugInReg='PlugIn_TransmisjeP88XML') ORDER BY PlugInDescr", out dtWtyczka);
            cbWtyczka.DisplayMember = "PlugInDescr";
            cbWtyczka.ValueMember = "ID";
            cbWtyczka.DataSource = dtWtyczka;
            cbWtyczka.SelectedItem = null;

            v1 = frmSettings.GetSettingValue("Wtyczka", "-1");
            if (v1 != "-1")
            {
                try
                {
                    cbWtyczka.SelectedValue = System.Convert.ToInt32(v1);
                }
                catch
                { }
            }

        }


        /// <summary>
        /// Writes the options back under the keys Shown reads. Empty combos are stored as '-1' so
        /// that Shown skips them.
        /// </summary>
        private void F_TransObrotXML_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
            frmSettings.SetSettingValue("xPP", xPP.Checked ? "1" : "0");
            frmSettings.SetSettingValue("xPPf", xPPf.Checked ? "1" : "0");
            frmSettings.SetSettingValue("xMagOs", xMagOs.Checked ? "1" : "0");
            frmSettings.SetSettingValue("xKontr", chbKontr.Checked ? "1" : "0");


            if (tbMag.Text.Length == 0)
            {
                frmSettings.SetSettingValue("NrMag", "-1");
            }
            else
            {
                frmSettings.SetSettingValue("NrMag", tbMag.Text);
            }
            if (cbTypD.Text.Length == 0)
            {
                frmSettings.SetSettingValue("TypD", "-1");
            }
            else
            {
                frmSettings.SetSettingValue("TypD", (string)cbTypD.SelectedValue);
            }
            if (cbWaluta1.Text.Length == 0)
            {
                frmSettings.SetSettingValue("Waluta1", "-1");
            }
            else
            {
                frmSettings.SetSettingValue("Waluta1", System.Convert.ToString(cbWaluta1.SelectedValue));
            }

            if (cbRej.Text.Length == 0)
            {
                frmSettings.SetSettingValue("Rej", "-1");
            }
            else
            {
                frmSettings.SetSettingValue("Rej", System.Convert.ToString(cbRej.SelectedValue));
            }

            if (cbSposob.Text.Length == 0)
            {
                frmSettings.SetSettingValue("Sposob", "-1");
            }
            else
            {
                frmSettings.SetSettingValue("Sposob", System.Convert.ToString(cbSposob.SelectedValue));
            }
            // Plugin and file path are written only when their controls are visible and filled, so
            // the inactive mode keeps its last saved value.
            if ((cbWtyczka.Visible) && (cbWtyczka.Text.Length > 0))
            {
                frmSettings.SetSettingValue("Wtyczka", System.Convert.ToString(cbWtyczka.SelectedValue));
            }
           

            if ((tbPlik.Visible) && (tbPlik.Text.Length >0))
            {
                frmSettings.SetSettingValue("Plik", tbPlik.Text);
            }

            // Stores the ordering with the same 0/1/2 codes that Dekrety passes to
            // fk_TransObrot_pozycje_xml.
            if (rbLP.Checked)
            {
                frmSettings.SetSettingValue("Kolejnosc", 0);
            }
            else if (rbTypDow.Checked)
            {
                frmSettings.SetSettingValue("Kolejnosc", 1);
            }
            else
            {
                frmSettings.SetSettingValue("Kolejnosc", 2);
            }
        }

        /// <summary>
        /// Index 0 is the XML file mode, and anything above it is the plugin mode.
        /// </summary>
        private void cbSposob_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbSposob.SelectedIndex > 0)
            {
                btnPlik.Visible = false;
                tbPlik.Visible = false;
                lWtyczka.Visible = true;
                cbWtyczka.Visible = true;
            }
            else
            {
                btnPlik.Visible = true;
                tbPlik.Visible = true;
                lWtyczka.Visible = false;
                cbWtyczka.Visible = false;
            }

        }

        /// <summary>
        /// The dialog opens in the folder of the current path, or in the application folder when no
        /// path is set.
        /// </summary>
        private void btnPlik_Click(object sender, EventArgs e)
        {
            string sPath;

            sPath = "";
            if (tbPlik.Text.Length > 0)
            {
                sPath = System.IO.Path.GetDirectoryName(tbPlik.Text);
            }

            if (sPath.Length == 0)
            {
                sPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
            }

            OpenFileDialog dlgOpen = new OpenFileDialog();
            dlgOpen.Filter = "Pliki XML|*.xml|Wszystkie|*.*";
            dlgOpen.InitialDirectory = sPath;


            if (dlgOpen.ShowDialog() == DialogResult.OK)
            {
                tbPlik.Text = dlgOpen.FileName;

            }
        }

        /// <summary>
        /// Mirrors the chosen warehouse into tbMag, which Dekrety parses. A null SelectedValue
        /// converts to an empty string, and then rows keep their own warehouse.
        /// </summary>
        private void cbMag_SelectedValueChanged(object sender, EventArgs e)
        {
            tbMag.Text = System.Convert.ToString(cbMag.SelectedValue);
        }

        /// <summary>
        /// Doubles single quotes so the text can sit inside a quoted T-SQL literal; null becomes an
        /// empty string. Example: a'b becomes a''b.
        /// </summary>
        private static string SqlText(object value)
        {
            return System.Convert.ToString(value).Replace("'", "''");
        }
    }
}
