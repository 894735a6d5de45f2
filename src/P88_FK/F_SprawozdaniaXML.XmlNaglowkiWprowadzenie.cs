/*
 * Builds the header and introduction parts of financial statement XML objects from the form's date
 * pickers and the bound rows drvJ and drvW, and keeps the list of attached supplementary files in
 * step with the stored record. The five header builders fill in the same dates, a fixed report
 * code, the current year symbol and the previous year symbol, each into a different report object
 * that must already exist. Adding, editing or deleting an attachment goes through bsListaDodInf,
 * then UpdateInfUzup serializes the rows into drvW and saves. ZapiszWprowadzenie checks required
 * fields first and builds the introduction only when all of them pass.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using lanroVio;
using norneVia;
using XMLSprFin;
using XMLSprFinEmitent;
using XMLSprFinMala;
using XMLSprFinMikro;
using XMLSprFinSk;

namespace P88_FK
{
    public partial class F_SprawozdaniaXML : Form
    {
        /// <summary>
        /// Looks up the symbol of the tblOkresySpraw period whose date range fully contains the
        /// fksOkresySpraw period named by _OkrSprP, as the previous year symbol for the headers.
        /// Each header builder calls it, so each build runs one query.
        /// </summary>
        private string SymbolRokuPoprz()
        {
            // Apostrophes in _OkrSprP are doubled so they cannot end the SQL string literal early,
            // and a null _OkrSprP becomes an empty symbol. Any result that is not a string, such
            // as null when nothing matches, comes back as an empty string, so headers never get a
            // null symbol.
            return CommonInfo.ReturnSingleValueFromSQL(string.Format(
                "select OS.Symbol from tblOkresySpraw OS\r\n                            INNER JOIN fksOkresySpraw FS ON FS.DataOd>=OS.DataOd AND FS.DataDo<=OS.DataDo AND FS.Symbol='{0}'", (_OkrSprP ?? string.Empty).Replace("'", "''"))) as string ?? string.Empty;
        }

        /// <summary>
        /// Header builder for the JednostkaInna report. Unlike the other builders it also keeps the
        /// header in the jednostkaInnaNaglowek field. jednostkaInna must already be created, or the
        /// final assignment throws NullReferenceException.
        /// </summary>
        private void ZapiszNaglowek()
        {
            this.jednostkaInnaNaglowek = new JednostkaInnaNaglowek();
            this.jednostkaInnaNaglowek.DataSporzadzenia = (DateTime)this.dtpDataSp.Value;
            this.jednostkaInnaNaglowek.OkresDo = (DateTime)this.dtpDataDo.Value;
            this.jednostkaInnaNaglowek.OkresOd = (DateTime)this.dtpDataOd.Value;
            XMLSprFin.KodSprawozdania kodSprawozdania = new XMLSprFin.KodSprawozdania();
            // The system code, schema version and value are fixed strings, and each builder writes
            // its own set into the header.
            kodSprawozdania.kodSystemowy = "SFJINZ (1)";
            kodSprawozdania.wersjaSchemy = "1-2";
            kodSprawozdania.Value = "SprFinJednostkaInnaWZlotych";
            this.jednostkaInnaNaglowek.KodSprawozdania = kodSprawozdania;
            this.jednostkaInnaNaglowek.P88FK_SymbolRokuBiez = this._RokObr;
            this.jednostkaInnaNaglowek.P88FK_SymbolRokuPoprz = this.SymbolRokuPoprz();
            // The report variant is always 1 here, as it is in every other header builder.
            this.jednostkaInnaNaglowek.WariantSprawozdania = (byte)1;
            this.jednostkaInna.Naglowek = this.jednostkaInnaNaglowek;
        }

        /// <summary>
        /// Same steps as ZapiszNaglowek, but it builds a JednostkaMalaNaglowek with its own fixed
        /// code and stores it only on jednostkaMala, which must already exist.
        /// </summary>
        private void ZapiszNaglowek2()
        {
            JednostkaMalaNaglowek jednostkaMalaNaglowek = new JednostkaMalaNaglowek();
            jednostkaMalaNaglowek.DataSporzadzenia = (DateTime)this.dtpDataSp.Value;
            jednostkaMalaNaglowek.OkresDo = (DateTime)this.dtpDataDo.Value;
            jednostkaMalaNaglowek.OkresOd = (DateTime)this.dtpDataOd.Value;
            XMLSprFinMala.KodSprawozdania kodSprawozdania = new XMLSprFinMala.KodSprawozdania();
            kodSprawozdania.kodSystemowy = "SFJMAZ (1)";
            kodSprawozdania.wersjaSchemy = "1-2";
            kodSprawozdania.Value = "SprFinJednostkaMalaWZlotych";
            jednostkaMalaNaglowek.KodSprawozdania = kodSprawozdania;
            jednostkaMalaNaglowek.P88FK_SymbolRokuBiez = this._RokObr;
            jednostkaMalaNaglowek.P88FK_SymbolRokuPoprz = this.SymbolRokuPoprz();
            jednostkaMalaNaglowek.WariantSprawozdania = (byte)1;
            this.jednostkaMala.Naglowek = jednostkaMalaNaglowek;
        }

        /// <summary>
        /// Same steps for the JednostkaMikro report. The header lives only in a local variable
        /// until it is attached to jednostkaMikro.
        /// </summary>
        private void ZapiszNaglowek3()
        {
            JednostkaMikroNaglowek jednostkaMikroNaglowek = new JednostkaMikroNaglowek();
            jednostkaMikroNaglowek.DataSporzadzenia = (DateTime)this.dtpDataSp.Value;
            jednostkaMikroNaglowek.OkresDo = (DateTime)this.dtpDataDo.Value;
            jednostkaMikroNaglowek.OkresOd = (DateTime)this.dtpDataOd.Value;
            XMLSprFinMikro.KodSprawozdania kodSprawozdania = new XMLSprFinMikro.KodSprawozdania();
            kodSprawozdania.kodSystemowy = "SFJMIZ (1)";
            kodSprawozdania.wersjaSchemy = "1-2";
            kodSprawozdania.Value = "SprFinJednostkaMikroWZlotych";
            jednostkaMikroNaglowek.KodSprawozdania = kodSprawozdania;
            jednostkaMikroNaglowek.P88FK_SymbolRokuBiez = this._RokObr;
            jednostkaMikroNaglowek.P88FK_SymbolRokuPoprz = this.SymbolRokuPoprz();
            jednostkaMikroNaglowek.WariantSprawozdania = (byte)1;
            this.jednostkaMikro.Naglowek = jednostkaMikroNaglowek;
        }

        /// <summary>
        /// Same steps for the consolidated report, attached to skonsolidowanaJednostkaInna.
        /// </summary>
        private void ZapiszNaglowek5()
        {
            SkonsolidowanyNaglowek skonsolidowanyNaglowek = new SkonsolidowanyNaglowek();
            skonsolidowanyNaglowek.DataSporzadzenia = (DateTime)this.dtpDataSp.Value;
            skonsolidowanyNaglowek.OkresDo = (DateTime)this.dtpDataDo.Value;
            skonsolidowanyNaglowek.OkresOd = (DateTime)this.dtpDataOd.Value;
            XMLSprFinSk.KodSprawozdania kodSprawozdania = new XMLSprFinSk.KodSprawozdania();
            kodSprawozdania.kodSystemowy = "SFSINZ (1)";
            kodSprawozdania.wersjaSchemy = "1-2";
            kodSprawozdania.Value = "SprFinSkonsolidowanaJednostkaInnaWZlotych";
            skonsolidowanyNaglowek.KodSprawozdania = kodSprawozdania;
            skonsolidowanyNaglowek.P88FK_SymbolRokuBiez = this._RokObr;
            skonsolidowanyNaglowek.P88FK_SymbolRokuPoprz = this.SymbolRokuPoprz();
            skonsolidowanyNaglowek.WariantSprawozdania = (byte)1;
            this.skonsolidowanaJednostkaInna.Naglowek = skonsolidowanyNaglowek;
        }

        /// <summary>
        /// Same steps for the JednostkaEmitent report. Its schema version string has a different
        /// form from the other builders'.
        /// </summary>
        private void ZapiszNaglowek7()
        {
            JednostkaEmitentNaglowek jednostkaEmitentNaglowek = new JednostkaEmitentNaglowek();
            jednostkaEmitentNaglowek.DataSporzadzenia = (DateTime)this.dtpDataSp.Value;
            jednostkaEmitentNaglowek.OkresDo = (DateTime)this.dtpDataDo.Value;
            jednostkaEmitentNaglowek.OkresOd = (DateTime)this.dtpDataOd.Value;
            XMLSprFinEmitent.KodSprawozdania kodSprawozdania = new XMLSprFinEmitent.KodSprawozdania();
            kodSprawozdania.kodSystemowy = "SFE (1)";
            // The emitent schema version differs from the one shared by the other four header
            // builders.
            kodSprawozdania.wersjaSchemy = "1-0E";
            kodSprawozdania.Value = "SprFinJednostkaEmitent";
            jednostkaEmitentNaglowek.KodSprawozdania = kodSprawozdania;
            jednostkaEmitentNaglowek.P88FK_SymbolRokuBiez = this._RokObr;
            jednostkaEmitentNaglowek.P88FK_SymbolRokuPoprz = this.SymbolRokuPoprz();
            jednostkaEmitentNaglowek.WariantSprawozdania = (byte)1;
            this.jednostkaEmitent.Naglowek = jednostkaEmitentNaglowek;
        }

        /// <summary>
        /// Opens the supplementary file dialog either empty (addNew true) or prefilled from the
        /// current row, and on OK writes the dialog's values back into that row or a new one. The
        /// stored XML is then rebuilt from every row.
        /// </summary>
        private void AddEditInfUzup(bool addNew)
        {
            string filePath = string.Empty;
            string fileDescr = string.Empty;
            // -1 tells the dialog that no JK is chosen. It stays -1 for non-consolidated reports
            // and for rows whose JK is DBNull.
            int jkID = -1;
            DataRowView current = (DataRowView)bsListaDodInf.Current;
            if (!addNew && current != null)
            {
                if (this._TypSpr == TypSpraw.Skonsolidowane)
                    jkID = current["JK"] != DBNull.Value ? (int)current["JK"] : -1;
                // FileName, FilePath and FileDescr must hold strings here, because a DBNull in any
                // of them makes the cast throw InvalidCastException.
                filePath = Path.Combine((string)current["FilePath"], (string)current["FileName"]);
                fileDescr = (string)current["FileDescr"];
            }
            using (F_SprawozdaniaXML_AddInfDod infoDodatkowe = new F_SprawozdaniaXML_AddInfDod(this._JK, this._RokObr, jkID, filePath, fileDescr, this._TypSpr))
            {
                // Cancelling leaves the list and the stored XML untouched.
                if (infoDodatkowe.ShowDialog() != DialogResult.OK)
                    return;
                if (addNew)
                {
                    // The new row is made current by hand: under Mono AddNew leaves the position
                    // on the old row, which would then be filled instead.
                    current = (DataRowView)bsListaDodInf.AddNew();
                    bsListaDodInf.Position = bsListaDodInf.IndexOf(current);
                }
                // In edit mode with an empty list the dialog still opens, but its result is thrown
                // away here.
                if (current == null)
                    return;
                current.BeginEdit();
                if (this._TypSpr == TypSpraw.Skonsolidowane)
                {
                    current["JK"] = infoDodatkowe.GetJK;
                    current["Nazwa"] = infoDodatkowe.GetJKName;
                }
                current["FileName"] = infoDodatkowe.GetFileName;
                current["FilePath"] = infoDodatkowe.GetFilePath;
                current["FileDescr"] = infoDodatkowe.GetDescription;
                // EndEdit on the binding source commits the row's BeginEdit, so the values are in
                // dtListaDodInf before UpdateInfUzup reads the table.
                bsListaDodInf.EndEdit();
                // Rewrites Objasnienia from all rows and saves, so the stored XML always follows
                // the latest edit.
                UpdateInfUzup();
            }
        }

        /// <summary>
        /// Does nothing on an empty list. Otherwise it removes the current row, commits, and
        /// rebuilds the stored XML from the rows that are left.
        /// </summary>
        private void DeleteItInfUzup()
        {
            if (bsListaDodInf.Current == null)
                return;
            this.bsListaDodInf.RemoveCurrent();
            this.bsListaDodInf.EndEdit();
            this.UpdateInfUzup();
        }

        /// <summary>
        /// Turns every row of dtListaDodInf into a DodInfUzup and stores them as one XML string in
        /// drvW's Objasnienia column, then saves through SaveSW. With no rows, or when
        /// serialization fails, the column is set to DBNull instead.
        /// </summary>
        private void UpdateInfUzup()
        {
            List<DodInfUzup> dodInfUzupList = new List<DodInfUzup>();
            for (int index = 0; index < this.dtListaDodInf.Rows.Count; ++index)
            {
                DodInfUzup dodInfUzup = new DodInfUzup();
                // JK and Nazwa are copied only for consolidated reports. For other report types
                // they stay at the defaults of a new DodInfUzup.
                if (this._TypSpr == TypSpraw.Skonsolidowane)
                {
                    int? jk;
                    if (this.dtListaDodInf.Rows[index]["JK"] != DBNull.Value)
                    {
                        jk = new int?((int)this.dtListaDodInf.Rows[index]["JK"]);
                    }
                    else
                    {
                        // A DBNull JK becomes an empty int? rather than -1, so the XML can leave
                        // the value out.
                        jk = new int?();
                    }
                    dodInfUzup.JK = jk;
                    dodInfUzup.NazwaJK = this.dtListaDodInf.Rows[index]["Nazwa"] as string ?? string.Empty;
                }
                // Text columns that are DBNull become empty strings, so serialization never sees a
                // null from these fields.
                dodInfUzup.FileName = this.dtListaDodInf.Rows[index]["FileName"] as string ?? string.Empty;
                dodInfUzup.FilePath = this.dtListaDodInf.Rows[index]["FilePath"] as string ?? string.Empty;
                dodInfUzup.FileDescr = this.dtListaDodInf.Rows[index]["FileDescr"] as string ?? string.Empty;
                dodInfUzupList.Add(dodInfUzup);
            }
            ListaDodInf listaDodInf = new ListaDodInf();
            listaDodInf.DodInf = dodInfUzupList;
            if (dodInfUzupList.Count > 0)
            {
                string xml = string.Empty;
                try
                {
                    XmlSerializer xmlSerializer = new XmlSerializer(typeof(ListaDodInf));
                    using (StringWriter stringWriter = new StringWriter())
                    {
                        // Mapping the empty prefix to the empty namespace stops XmlSerializer from
                        // adding the usual xsi and xsd namespace declarations to the root element.
                        XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
                        namespaces.Add(string.Empty, string.Empty);
                        xmlSerializer.Serialize(stringWriter, listaDodInf, namespaces);
                        xml = stringWriter.ToString();
                    }
                }
                catch (Exception ex)
                {
                    // After an error xml is still empty, so the code below clears Objasnienia
                    // instead of keeping the old value.
                    MessageBox.Show("Błąd aktualizacji plików: " + ex.Message);
                }
                // For example, two rows give one ListaDodInf string holding two DodInf entries,
                // and that whole string replaces the previous value.
                if (xml != string.Empty)
                    drvW["Objasnienia"] = xml;
                else
                    drvW["Objasnienia"] = DBNull.Value;
            }
            else
                drvW["Objasnienia"] = DBNull.Value;
            // SaveSW runs on every path, including after a serialization error, so the cleared
            // column is saved as well.
            SaveSW();
        }

        /// <summary>
        /// Validates the drvJ and drvW fields the introduction needs and returns false at the first
        /// failing group, after a warning, without building anything. Only when all checks pass
        /// does it build every introduction section and attach the result to jednostkaInna, which
        /// must already exist.
        /// </summary>
        private bool ZapiszWprowadzenie()
        {
            DataTable data = new DataTable();
            // Each check treats DBNull and an empty string alike. Firm name, seat, address, PKD,
            // the three policy texts, NIP and then KRS are checked in that order, and only the
            // first problem is reported.
            if (this.drvJ["NazwaFirmy"] == DBNull.Value || ((string)this.drvJ["NazwaFirmy"]).Length == 0)
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione \n Firma ??? ", "Jednostka", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            // For the seat the voivodeship ID only has to be non-null. Gmina, city and county must
            // be non-empty.
            if (this.drvJ["Gmina_S"] == DBNull.Value || ((string)this.drvJ["Gmina_S"]).Length == 0 || (this.drvJ["Miasto_S"] == DBNull.Value || ((string)this.drvJ["Miasto_S"]).Length == 0) || (this.drvJ["Powiat_S"] == DBNull.Value || ((string)this.drvJ["Powiat_S"]).Length == 0 || this.drvJ["IDWojewodztwa_S"] == DBNull.Value))
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione \n Siedziba albo adres zamieszkania ???", "Jednostka", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            // For the address the country and voivodeship IDs only have to be non-null. Local
            // number and street are optional and are not checked.
            if (this.drvJ["GminaDzielnica"] == DBNull.Value || ((string)this.drvJ["GminaDZielnica"]).Length == 0 || (this.drvJ["IDKraju"] == DBNull.Value || this.drvJ["Miasto"] == DBNull.Value) || (((string)this.drvJ["Miasto"]).Length == 0 || this.drvJ["Powiat"] == DBNull.Value || (((string)this.drvJ["Powiat"]).Length == 0 || this.drvJ["IDWojewodztwa"] == DBNull.Value) || (this.drvJ["KodPocztowy"] == DBNull.Value || ((string)this.drvJ["KodPocztowy"]).Length == 0 || (this.drvJ["NrDomu"] == DBNull.Value || ((string)this.drvJ["NrDomu"]).Length == 0 || (this.drvJ["Poczta"] == DBNull.Value || ((string)this.drvJ["Poczta"]).Length == 0)))))
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione \n Adres ???", "Jednostka", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            if (this.drvJ["PKD"] == DBNull.Value || ((string)this.drvJ["PKD"]).Length == 0)
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione \n PKD ???", "Jednostka", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            if (this.drvW["WynFin"] == DBNull.Value || ((string)this.drvW["WynFin"]).Length == 0 || (this.drvW["MetodyWyc"] == DBNull.Value || ((string)this.drvW["MetodyWyc"]).Length == 0 || (this.drvW["Sposob"] == DBNull.Value || ((string)this.drvW["Sposob"]).Length == 0)))
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione \n Zasady (polityka) rachunkowości ???", "Wprowadzenie", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            if (this.drvJ["NIP"] == DBNull.Value || ((string)this.drvJ["NIP"]).Length == 0)
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione \n Numer NIP ???", "Jednostka", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            // KRS is required only when the xNIP box is unchecked. When it is checked, an empty
            // KRS passes.
            if (!this.xNIP.Checked && (this.drvJ["KRS"] == DBNull.Value || ((string)this.drvJ["KRS"]).Length == 0))
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione \n Numer we właściwym rejestrze sądowym albo ewidencji ???", "Jednostka", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            this.jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego = new JednostkaInnaWprowadzenieDoSprawozdaniaFinansowego();
            JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1 sprawozdaniaFinansowegoP1 = new JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1();
            JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1P_1A sprawozdaniaFinansowegoP11A = new JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1P_1A();
            XMLSprFin.Siedziba siedziba = new XMLSprFin.Siedziba();
            sprawozdaniaFinansowegoP11A.NazwaFirmy = (string)this.drvJ["NazwaFirmy"];
            siedziba.Gmina = (string)this.drvJ["Gmina_S"];
            siedziba.Miejscowosc = (string)this.drvJ["Miasto_S"];
            siedziba.Powiat = (string)this.drvJ["Powiat_S"];
            string opisMetPol = string.Empty;
            string wojewodztwo = string.Empty;
            // The voivodeship name comes from the ID by a database lookup. If no row matches, the
            // seat gets an empty name rather than failing. The same table variable is reused
            // below, because the out parameter replaces it.
            CommonInfo.OpenSQLDataTable(string.Format("select Nazwa from fksWojewodztwa WHERE  IDWojewodztwa='{0}' ", ((string)this.drvJ["IDWojewodztwa_S"]).Replace("'", "''")), out data);
            if (data.Rows.Count > 0)
                wojewodztwo = (string)data.Rows[0]["Nazwa"];
            siedziba.Wojewodztwo = wojewodztwo;
            sprawozdaniaFinansowegoP11A.Siedziba = siedziba;
            sprawozdaniaFinansowegoP1.P_1A = sprawozdaniaFinansowegoP11A;
            JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1P_1B sprawozdaniaFinansowegoP11B = new JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1P_1B();
            XMLSprFin.Adres adres = new XMLSprFin.Adres();
            adres.Powiat = (string)this.drvJ["Powiat"];
            adres.Gmina = (string)this.drvJ["GminaDzielnica"];
            adres.KodKraju = (string)this.drvJ["IDKraju"];
            adres.KodPocztowy = (string)this.drvJ["KodPocztowy"];
            adres.Miejscowosc = (string)this.drvJ["Miasto"];
            adres.NrDomu = (string)this.drvJ["NrDomu"];
            // NrLokalu and Ulica are optional and stay unset when DBNull, while every other
            // address field was checked above and is cast directly.
            if (this.drvJ["NrLokalu"] != DBNull.Value)
                adres.NrLokalu = (string)this.drvJ["NrLokalu"];
            adres.Poczta = (string)this.drvJ["Poczta"];
            if (this.drvJ["Ulica"] != DBNull.Value)
                adres.Ulica = (string)this.drvJ["Ulica"];
            wojewodztwo = string.Empty;
            CommonInfo.OpenSQLDataTable(string.Format("select Nazwa from fksWojewodztwa WHERE  IDWojewodztwa='{0}' ", ((string)this.drvJ["IDWojewodztwa"]).Replace("'", "''")), out data);
            if (data.Rows.Count > 0)
                wojewodztwo = (string)data.Rows[0]["Nazwa"];
            adres.Wojewodztwo = wojewodztwo;
            sprawozdaniaFinansowegoP11B.Adres = adres;
            sprawozdaniaFinansowegoP1.P_1B = sprawozdaniaFinansowegoP11B;
            // PKD is stored as a comma-separated list. For example "A,B" gives two entries, "A, B"
            // keeps the leading space in the second, and a trailing comma adds an empty entry.
            sprawozdaniaFinansowegoP1.P_1C = ((string)this.drvJ["PKD"]).Split(',');
            sprawozdaniaFinansowegoP1.P_1D = (string)this.drvJ["NIP"];
            // KRS may be empty when xNIP is checked, so P_1E is set only when a value exists.
            if (this.drvJ["KRS"] != DBNull.Value && ((string)this.drvJ["KRS"]).Length > 0)
                sprawozdaniaFinansowegoP1.P_1E = (string)this.drvJ["KRS"];
            this.jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego.P_1 = sprawozdaniaFinansowegoP1;
            // Section P_2 is written only when both OkrDod and OkrDdo are set. If either is
            // missing, the section is left out entirely.
            if (this.drvW["OkrDod"] != DBNull.Value && this.drvW["OkrDdo"] != DBNull.Value)
            {
                JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_2 sprawozdaniaFinansowegoP2 = new JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_2();
                sprawozdaniaFinansowegoP2.DataOd = (DateTime)this.drvW["OkrDod"];
                sprawozdaniaFinansowegoP2.DataDo = (DateTime)this.drvW["OkrDdo"];
                this.jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego.P_2 = sprawozdaniaFinansowegoP2;
            }
            JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_3 sprawozdaniaFinansowegoP3 = new JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_3();
            // P_3 takes its dates from the form's pickers, the same values used for the headers'
            // OkresOd and OkresDo.
            sprawozdaniaFinansowegoP3.DataOd = (DateTime)this.dtpDataOd.Value;
            sprawozdaniaFinansowegoP3.DataDo = (DateTime)this.dtpDataDo.Value;
            this.jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego.P_3 = sprawozdaniaFinansowegoP3;
            // DaneL, KontynuacjaD, ZagrKontynuacji and PolSp are cast straight to bool, so each
            // must hold a value. A DBNull throws InvalidCastException.
            if ((bool)this.drvW["DaneL"])
                this.jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego.P_4 = true;
            else
                this.jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego.P_4 = false;
            JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_5 sprawozdaniaFinansowegoP5 = new JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_5();
            if ((bool)this.drvW["KontynuacjaD"])
                sprawozdaniaFinansowegoP5.P_5A = true;
            else
                sprawozdaniaFinansowegoP5.P_5A = false;
            // P_5C is written only when ZagrKontynuacji is false and OpisZagr is non-empty. When
            // the flag is true, only P_5B is set.
            if (!(bool)this.drvW["ZagrKontynuacji"])
            {
                sprawozdaniaFinansowegoP5.P_5B = false;
                if ((this.drvW["OpisZagr"] as string ?? string.Empty) != string.Empty)
                    sprawozdaniaFinansowegoP5.P_5C = (string)this.drvW["OpisZagr"];
            }
            else
                sprawozdaniaFinansowegoP5.P_5B = true;
            this.jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego.P_5 = sprawozdaniaFinansowegoP5;
            // P_6 exists only when PolSp is true. Its description falls back to an empty string
            // when OpisMetPol is DBNull.
            if ((bool)this.drvW["PolSp"])
            {
                JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_6 sprawozdaniaFinansowegoP6 = new JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_6();
                sprawozdaniaFinansowegoP6.P_6A = true;
                if (this.drvW["OpisMetPol"] != DBNull.Value)
                    opisMetPol = (string)this.drvW["OpisMetPol"];
                sprawozdaniaFinansowegoP6.P_6B = opisMetPol;
                this.jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego.P_6 = sprawozdaniaFinansowegoP6;
            }
            JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_7 sprawozdaniaFinansowegoP7 = new JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_7();
            List<string> listaP_7A = new List<string>();
            string metodyWyc = (string)this.drvW["MetodyWyc"];
            // Long text is cut into pieces of at most 3500 characters, and the remainder is added
            // after the loop. For example, 8000 characters give 3500, 3500 and 1000, while exactly
            // 7000 give two pieces of 3500, because the remaining 3500 is not longer than the
            // limit.
            for (; metodyWyc.Length > 3500; metodyWyc = metodyWyc.Substring(3500, metodyWyc.Length - 3500))
                listaP_7A.Add(metodyWyc.Substring(0, 3500));
            listaP_7A.Add(metodyWyc);
            sprawozdaniaFinansowegoP7.P_7A = listaP_7A;
            List<string> listaP_7B = new List<string>();
            string wynFin = (string)this.drvW["WynFin"];
            // Same 3500-character split for WynFin. Validation has already made this text and the
            // other two required ones non-empty, so each list gets at least one piece.
            for (; wynFin.Length > 3500; wynFin = wynFin.Substring(3500, wynFin.Length - 3500))
                listaP_7B.Add(wynFin.Substring(0, 3500));
            listaP_7B.Add(wynFin);
            sprawozdaniaFinansowegoP7.P_7B = listaP_7B;
            List<string> listaP_7C = new List<string>();
            string sposob = (string)this.drvW["Sposob"];
            for (; sposob.Length > 3500; sposob = sposob.Substring(3500, sposob.Length - 3500))
                listaP_7C.Add(sposob.Substring(0, 3500));
            listaP_7C.Add(sposob);
            sprawozdaniaFinansowegoP7.P_7C = listaP_7C;
            // ZasadyRach is optional. P_7D is created only when it has text, and then it is split
            // the same way.
            if ((this.drvW["ZasadyRach"] as string ?? string.Empty) != string.Empty)
            {
                List<string> listaP_7D = new List<string>();
                string zasadyRach = (string)this.drvW["ZasadyRach"];
                for (; zasadyRach.Length > 3500; zasadyRach = zasadyRach.Substring(3500, zasadyRach.Length - 3500))
                    listaP_7D.Add(zasadyRach.Substring(0, 3500));
                listaP_7D.Add(zasadyRach);
                sprawozdaniaFinansowegoP7.P_7D = listaP_7D;
            }
            this.jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego.P_7 = sprawozdaniaFinansowegoP7;
            DataTable dtOpocn = new DataTable();
            // The P_8 rows are read for this form's _JK and _RokObr, with apostrophes in the year
            // doubled inside the literal.
            CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM fksSprFinO WHERE  (JK={0}) AND (RokObr='{1}')", this._JK, (this._RokObr ?? string.Empty).Replace("'", "''")), out dtOpocn);
            if (dtOpocn.Rows.Count > 0)
            {
                // The row count is converted to short, so more than 32767 rows would throw
                // OverflowException here.
                short liczbaWierszy = Convert.ToInt16(dtOpocn.Rows.Count);
                short i = 0;
                List<JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_8> p8 = new List<JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_8>();
                for (; i < liczbaWierszy; ++i)
                {
                    JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_8 sprawozdaniaFinansowegoP8 = new JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_8();
                    // NazwaPozycji and Opis are cast directly, so a DBNull in either column throws
                    // InvalidCastException.
                    sprawozdaniaFinansowegoP8.NazwaPozycji = (string)dtOpocn.Rows[i]["NazwaPozycji"];
                    sprawozdaniaFinansowegoP8.Opis = (string)dtOpocn.Rows[i]["Opis"];
                    p8.Add(sprawozdaniaFinansowegoP8);
                }
                // With no rows, P_8 is never assigned and stays at the default of the new
                // introduction object.
                this.jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego.P_8 = p8;
            }
            this.jednostkaInna.WprowadzenieDoSprawozdaniaFinansowego = this.jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego;
            return true;
        }
    }
}
