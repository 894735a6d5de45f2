/*
 * Loads the row of fksJednKalk whose JK equals _JK into dtJ through daJ, gives the adapter an
 * UPDATE command that reads its values from that row, and reshapes the form to the report type
 * stored in the row's Sprawozdania column. OpenSJ binds the row to bsJ and opens an edit on it. It
 * compares the stored type with _TypSpr and, only when the change enters or leaves Skonsolidowane
 * or Emitent, adds or removes tab pages of SF. It then moves the group boxes that type needs into
 * flpPanW. SaveSW stamps the row behind drvW, ends the edit on bsW and writes dtW back through
 * daW.
 */
using EASendMail;
using norneVia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.IO.Compression;
using System.Linq;
using System.Management;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Timers;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace P88_FK
{
    public partial class F_SprawozdaniaXML : Form
    {
        /// <summary>
        /// A failure while loading is shown in a message box and leaves otw false, so binding and
        /// layout are skipped. The group boxes are still returned to panW, which leaves flpPanW
        /// empty. Which tab pages are present depends on earlier calls, because pages are only
        /// added or removed when the type changes.
        /// </summary>
        private void OpenSJ()
        {
            // Each call starts from a new, empty table, so rows from an earlier load are replaced
            // rather than merged into the bound data.
            dtJ = new DataTable();
            bool otw = false;
            try
            {
                SqlCommand sqlC = new SqlCommand("select * from fksJednKalk WHERE JK=" + _JK.ToString(), lanroVio.CommonInfo.Conn);
                daJ = new SqlDataAdapter(sqlC);
                // AddWithKey makes Fill also load primary key information, so dtJ knows its key
                // columns.
                daJ.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // Only the columns listed here are written back, with JK taken from the row for
                // the WHERE clause. Sprawozdania is not among them, so saving through daJ never
                // changes the report type. The command reuses the connection of the select.
                SqlCommand u = new SqlCommand(@"UPDATE fksJednKalk
                    SET NazwaFirmy=@NazwaFirmy,IDWojewodztwa_S=@IDWojewodztwa_S, Powiat_S=@Powiat_S, Gmina_S=@Gmina_S, Miasto_S=@Miasto_S,
                        IDKraju=@IDKraju,IDWojewodztwa=@IDWojewodztwa,Powiat=@Powiat, GminaDzielnica=@GminaDzielnica,
                        Ulica=@Ulica, NrDomu=@NrDomu,NrLokalu=@NrLokalu,Miasto=@Miasto,KodPocztowy=@KodPocztowy,Poczta=@Poczta,
                        NIP=@NIP,KRS=@KRS, PKD=@PKD, PrzedmiotDzi=@PrzedmiotDzi,
                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                        WHERE JK=@JK", daJ.SelectCommand.Connection);
                // For each parameter, SourceColumn names the dtJ column whose Current value the
                // adapter copies in for every modified row. The name held in par is used for both
                // the placeholder and the column, so it must match both the SQL text and a column
                // of dtJ.
                string par = "JK";
                u.Parameters.Add(new SqlParameter("@" + par, SqlDbType.SmallInt)); u.Parameters["@" + par].SourceVersion = DataRowVersion.Current; u.Parameters["@" + par].SourceColumn = par;
                par = "NazwaFirmy";
                u.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar)); u.Parameters["@" + par].SourceVersion = DataRowVersion.Current; u.Parameters["@" + par].SourceColumn = par;
                par = "IDWojewodztwa_S";
                u.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar)); u.Parameters["@" + par].SourceVersion = DataRowVersion.Current; u.Parameters["@" + par].SourceColumn = par;
                par = "Powiat_S";
                u.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar)); u.Parameters["@" + par].SourceVersion = DataRowVersion.Current; u.Parameters["@" + par].SourceColumn = par;
                par = "Gmina_S";
                u.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar)); u.Parameters["@" + par].SourceVersion = DataRowVersion.Current; u.Parameters["@" + par].SourceColumn = par;
                par = "Miasto_S";
                u.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar)); u.Parameters["@" + par].SourceVersion = DataRowVersion.Current; u.Parameters["@" + par].SourceColumn = par;
                par = "IDKraju";
                u.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar)); u.Parameters["@" + par].SourceVersion = DataRowVersion.Current; u.Parameters["@" + par].SourceColumn = par;
                par = "IDWojewodztwa";
                u.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar)); u.Parameters["@" + par].SourceVersion = DataRowVersion.Current; u.Parameters["@" + par].SourceColumn = par;
                par = "Powiat";
                u.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar)); u.Parameters["@" + par].SourceVersion = DataRowVersion.Current; u.Parameters["@" + par].SourceColumn = par;
                par = "GminaDzielnica";
                u.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar)); u.Parameters["@" + par].SourceVersion = DataRowVersion.Current; u.Parameters["@" + par].SourceColumn = par;
                par = "Ulica";
                u.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar)); u.Parameters["@" + par].SourceVersion = DataRowVersion.Current; u.Parameters["@" + par].SourceColumn = par;
                par = "NrDomu";
                u.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar)); u.Parameters["@" + par].SourceVersion = DataRowVersion.Current; u.Parameters["@" + par].SourceColumn = par;
                par = "NrLokalu";
                u.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar)); u.Parameters["@" + par].SourceVersion = DataRowVersion.Current; u.Parameters["@" + par].SourceColumn = par;
                par = "Miasto";
                u.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar)); u.Parameters["@" + par].SourceVersion = DataRowVersion.Current; u.Parameters["@" + par].SourceColumn = par;
                par = "KodPocztowy";
                u.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar)); u.Parameters["@" + par].SourceVersion = DataRowVersion.Current; u.Parameters["@" + par].SourceColumn = par;
                par = "Poczta";
                u.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar)); u.Parameters["@" + par].SourceVersion = DataRowVersion.Current; u.Parameters["@" + par].SourceColumn = par;
                par = "NIP";
                u.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar)); u.Parameters["@" + par].SourceVersion = DataRowVersion.Current; u.Parameters["@" + par].SourceColumn = par;
                par = "KRS";
                u.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar)); u.Parameters["@" + par].SourceVersion = DataRowVersion.Current; u.Parameters["@" + par].SourceColumn = par;
                par = "PKD";
                u.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar)); u.Parameters["@" + par].SourceVersion = DataRowVersion.Current; u.Parameters["@" + par].SourceColumn = par;
                par = "PrzedmiotDzi";
                u.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar)); u.Parameters["@" + par].SourceVersion = DataRowVersion.Current; u.Parameters["@" + par].SourceColumn = par;
                par = "Aktualizacja";
                // Aktualizacja is typed DateTime and JK SmallInt; every other parameter is
                // NVarChar.
                u.Parameters.Add(new SqlParameter("@" + par, SqlDbType.DateTime)); u.Parameters["@" + par].SourceVersion = DataRowVersion.Current; u.Parameters["@" + par].SourceColumn = par;
                par = "Uzytkownik";
                u.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar)); u.Parameters["@" + par].SourceVersion = DataRowVersion.Current; u.Parameters["@" + par].SourceColumn = par;
                // Only an update command is assigned, so daJ can write back edits to rows that
                // already exist.
                daJ.UpdateCommand = u;
                // Fill runs only after both commands are set up, and otw becomes true only if it
                // succeeds.
                daJ.Fill(dtJ);
                otw = true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            // The loop runs backwards because setting Parent removes the control from
            // flpPanW.Controls and shifts the later indices; a forward loop would skip every other
            // control. All boxes go back to panW so the branches below rebuild the flow panel from
            // nothing.
            for (int i = flpPanW.Controls.Count - 1; i >= 0; i--) flpPanW.Controls[i].Parent = panW;
            if (otw)
            {
                bsJ.DataSource = dtJ;
                // Current is null when the table has no rows, hence the check. BeginEdit keeps
                // changes to this row pending until the edit is ended.
                drvJ = (System.Data.DataRowView)bsJ.Current;
                if (drvJ != null) drvJ.BeginEdit();
                bsJ.ResetCurrentItem();
                // Inna is the default when Sprawozdania is DBNull.
                TypSpraw tspr = TypSpraw.Inna;
                if (dtJ.Rows.Count > 0)
                {
                    // The value is unboxed as byte, so the column must hold a byte-typed value to
                    // convert to TypSpraw.
                    if (dtJ.Rows[0]["Sprawozdania"] != DBNull.Value) tspr = (TypSpraw)((byte)dtJ.Rows[0]["Sprawozdania"]);
                    bool zm = false;
                    if (_TypSpr != tspr)
                    {
                        // zm is set only when the change crosses the Skonsolidowane or Emitent
                        // boundary. For example, Inna to Mala leaves zm false, while Mala to
                        // Skonsolidowane or Emitent to Inna sets it. When the stored type equals
                        // _TypSpr, neither zm nor the label changes.
                        if (tspr == TypSpraw.Skonsolidowane || (tspr != TypSpraw.Skonsolidowane && _TypSpr == TypSpraw.Skonsolidowane)) zm = true;
                        if (tspr == TypSpraw.Emitent || (tspr != TypSpraw.Emitent && _TypSpr == TypSpraw.Emitent)) zm = true;
                        _TypSpr = tspr;
                        switch (_TypSpr)
                        {
                            case TypSpraw.Inna: lTypSpr.Text = "Podstawowe  (dla jednostek innych niz bank, zakładów ubezpieczeń i reasekuracji)"; break;
                            case TypSpraw.Mala: lTypSpr.Text = "Dla jednostek małych"; break;
                            case TypSpraw.MikroArt3: lTypSpr.Text = "Dla jednostek mikro (art.3_ust.1a pkt 2)"; break;
                            case TypSpraw.MikroPoz: lTypSpr.Text = "Dla jednostek mikro - pozostałe"; break;
                            case TypSpraw.Skonsolidowane: lTypSpr.Text = "Skonsolidowane"; break;
                            case TypSpraw.Budzet: lTypSpr.Text = "Dla jednostek budżetowych"; break;
                            case TypSpraw.Emitent: lTypSpr.Text = "Dla emitentów"; break;
                        }
                    }
                    // For Emitent the attachment label changes and the checkboxes for the
                    // individual statements are hidden.
                    if (_TypSpr == TypSpraw.Emitent)
                    {
                        lblInfDod.Text = "Załączniki w formie raportu wygenerowane z ESPI (max 20 załączonych plików):";
                        chbBilans.Visible = false;
                        chbRZISKalk.Visible = false;
                        chbRZISPor.Visible = false;
                        chbRPBezp.Visible = false;
                        chbRPPos.Visible = false;
                        chbZWK.Visible = false;
                    }
                    else
                    {
                        lblInfDod.Text = "Informacje dodatkowe i objaśnienia (załączone pliki):";
                        // chbBilans is hidden only in the Emitent branch, so a hidden checkbox
                        // means the statement tabs were removed earlier and have to be restored
                        // when leaving Emitent. These checkboxes are made visible again here.
                        if (zm && !chbBilans.Visible)
                        {
                            chbBilans.Visible = true;
                            chbRZISKalk.Visible = true;
                            chbRZISPor.Visible = true;
                            chbRPBezp.Visible = true;
                            chbRPPos.Visible = true;
                            chbZWK.Visible = true;
                            SF.TabPages.Add(tabBilans);
                            SF.TabPages.Add(tabRZISPor);
                            SF.TabPages.Add(tabRZISKalk);
                            SF.TabPages.Add(tabRPBezp);
                            SF.TabPages.Add(tabRPPosr);
                            SF.TabPages.Add(tabZWK);
                        }
                    }
                    // When entering Skonsolidowane, tabPozUszczeg is removed and added again after
                    // tabJednSkons and tabPodDochSk, so it stays the last page.
                    if (_TypSpr == TypSpraw.Skonsolidowane)
                    {
                        if (zm)
                        {
                            SF.TabPages.Remove(tabPozUszczeg);
                            SF.TabPages.Remove(tabPodatek);
                            SF.TabPages.Add(tabJednSkons);
                            SF.TabPages.
                                Add(tabPodDochSk);
                            SF.TabPages.Add(tabPozUszczeg);
                        }
                        // A FlowLayoutPanel lays out controls in collection order, so the order of
                        // these assignments is the order shown. This type alone adds grInfKr and
                        // grR2 and shows the dgcJKNazwa column.
                        gbOkres.Parent = flpPanW;
                        grInfKr.Parent = flpPanW;
                        grDaneL.Parent = flpPanW;
                        gbKontDzial.Parent = flpPanW;
                        grPolSp.Parent = flpPanW;
                        grR2.Parent = flpPanW;
                        grPozUz.Parent = flpPanW;
                        dgcJKNazwa.Visible = true;
                        return;
                    }
                    else
                    {
                        if (_TypSpr == TypSpraw.Emitent)
                        {
                            if (zm)
                            {
                                // Entering Emitent removes the statement pages together with the
                                // consolidation and tax pages; they are added back only when
                                // leaving Emitent.
                                SF.TabPages.Remove(tabBilans);
                                SF.TabPages.Remove(tabRZISPor);
                                SF.TabPages.Remove(tabRZISKalk);
                                SF.TabPages.Remove(tabRPBezp);
                                SF.TabPages.Remove(tabRPPosr);
                                SF.TabPages.Remove(tabZWK);
                                SF.TabPages.Remove(tabJednSkons);
                                SF.TabPages.Remove(tabPodatek);
                                SF.TabPages.Remove(tabPodDochSk);
                            }
                            // Emitent uses grR7 instead of grR1 or grR2 and has no grInfKr.
                            gbOkres.Parent = flpPanW;
                            grDaneL.Parent = flpPanW;
                            gbKontDzial.Parent = flpPanW;
                            grPolSp.Parent = flpPanW;
                            grR7.Parent = flpPanW;
                            grPozUz.Parent = flpPanW;
                            dgcJKNazwa.Visible = false;
                        }
                        else
                        {
                            // Leaving Skonsolidowane or Emitent drops the consolidation pages and
                            // adds tabPodatek, then re-adds tabPozUszczeg so it stays last. When
                            // coming from Emitent, the statement pages were re-added just above,
                            // so they come before tabPodatek.
                            if (zm)
                            {
                                SF.TabPages.Remove(tabPozUszczeg);
                                SF.TabPages.Remove(tabPodDochSk);
                                SF.TabPages.Remove(tabJednSkons);
                                SF.TabPages.Add(tabPodatek);
                                SF.TabPages.Add(tabPozUszczeg);
                            }
                            // The two Mikro types get the shortest layout, with no grDaneL or
                            // grPolSp.
                            if (_TypSpr == TypSpraw.MikroArt3 || _TypSpr == TypSpraw.MikroPoz)
                            {
                                gbOkres.Parent = flpPanW;
                                gbKontDzial.Parent = flpPanW;
                                grR1.Parent = flpPanW;
                                grPozUz.Parent = flpPanW;
                                dgcJKNazwa.Visible = false;
                            }
                            else
                            {
                                gbOkres.Parent = flpPanW;
                                // Mala shows gbInfUproszczenia where Inna and Budzet show grDaneL;
                                // the remaining boxes are the same for all three.
                                if (_TypSpr == TypSpraw.Mala)
                                    gbInfUproszczenia.Parent = flpPanW;
                                else
                                    grDaneL.Parent = flpPanW;
                                gbKontDzial.Parent = flpPanW;
                                grPolSp.Parent = flpPanW;
                                grR1.Parent = flpPanW;
                                grPozUz.Parent = flpPanW;
                                dgcJKNazwa.Visible = false;
                            }
                        }
                    }
                }
                else
                {
                    // With no row for _JK, only these pages are removed. _TypSpr and the label
                    // stay as they were, and flpPanW stays empty because every box was moved to
                    // panW.
                    SF.TabPages.Remove(tabPozUszczeg);
                    SF.TabPages.Remove(tabPodDochSk);
                    SF.TabPages.Remove(tabJednSkons);
                }
            }
        }

        /// <summary>
        /// Writes the row behind drvW using bsW, daW and dtW. Only SqlException is caught and
        /// passed to the shared handler; any other exception reaches the caller.
        /// </summary>
        private void SaveSW()
        {
            try
            {
                drvW["DataS"] = (DateTime)dtpDataSp.Value;
                drvW["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                // Only the date is stored: a save at 14:35 writes midnight of that day, taken from
                // the local clock.
                drvW["Aktualizacja"] = System.DateTime.Now.Date;
                // EndEdit turns the pending values into the row's Current version and marks it
                // Modified; without it the adapter would not see the new DataS, Uzytkownik and
                // Aktualizacja values.
                bsW.EndEdit();
                // Update sends each changed row through the command that matches its state.
                daW.Update(dtW);
            }
            catch (SqlException ex)
            {
                // If the update fails, the row stays modified in dtW, so a later call to Update
                // sends it again.
                lanroVio.CommonInfo.SQLErrorHandlerMsg(ex);
            }
        }
    }
}
