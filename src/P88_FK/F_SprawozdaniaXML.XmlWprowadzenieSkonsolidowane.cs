/*
 * Builds the introduction section of a consolidated financial statement XML object and stores it
 * in skonsolidowanaJednostkaInna. It draws on the rows drvJ and drvW, on the date pickers
 * dtpDataOd and dtpDataDo, on the xNIP check box, and on queries over fksSprFinS and fksSprFinO
 * filtered by _JK and _RokObr. All required fields are checked first, before anything is built.
 * Sections P_1 to P_14 are then filled in a fixed order. The locals dtSprFin, liczbaWierszy, i and
 * text are reused from one section to the next, so each section must reset them before use.
 */
using lanroVio;
using System;
using System.Data;
using System.Windows.Forms;
namespace P88_FK
{
    public partial class F_SprawozdaniaXML : Form
    {
        /// <summary>
        /// Returns false at the first failed check, after showing a message box, and leaves
        /// skonsolidowanaJednostkaInna unchanged. Otherwise it assigns the finished object and
        /// returns true. An exception from a cast or a query also leaves the field unchanged,
        /// because the assignment is the last step.
        /// </summary>
        private bool ZapiszWprowadzenie5()
        {
            // Holds only the result of the province-name lookup. dtSprFin, below, is reused for
            // every fksSprFinS and fksSprFinO query.
            DataTable dataTable = new DataTable();
            DataTable dtSprFin = new DataTable();
            string text = "";
            // Both start at -1 and are set again before each loop that uses them. Nothing reads
            // the -1 values.
            short i = -1;
            short liczbaWierszy = -1;
            // A null _RokObr becomes an empty string. Doubling apostrophes keeps the value inside
            // the quoted SQL literal, so "a'b" is sent as 'a''b'.
            string rokObr = (_RokObr ?? "").Replace("'", "''");
            // Reads the linked units that are not excluded (Wyl=0) with TypJK above zero. These
            // rows feed P_2, and at least one is required.
            CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM fksSprFinS WHERE (Wyl=0) AND (TypJK>0) AND (JK={0}) AND (RokObr='{1}')", _JK, rokObr), out dtSprFin);
            if (dtSprFin.Rows.Count == 0)
            {
                MessageBox.Show("Brak jednostek skonsolidowanych ??? ", "Jednostki skonsolidowane", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            // Row counts are held in a short, as is the loop index i. A table with more than
            // 32767 rows would make Convert.ToInt16 throw an OverflowException.
            liczbaWierszy = Convert.ToInt16(dtSprFin.Rows.Count);
            // The checks run in a fixed order, and the user sees only the message for the first
            // field that is missing. Each check treats both DBNull and an empty string as missing.
            if (drvJ["NazwaFirmy"] == DBNull.Value || ((string)drvJ["NazwaFirmy"]).Length == 0)
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione \n Firma ??? ", "Jednostka", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            // IDWojewodztwa_S is checked only for DBNull, not for being empty. Its value is later
            // used to look up the province name.
            if (drvJ["Gmina_S"] == DBNull.Value || ((string)drvJ["Gmina_S"]).Length == 0 || drvJ["Miasto_S"] == DBNull.Value || ((string)drvJ["Miasto_S"]).Length == 0 || drvJ["Powiat_S"] == DBNull.Value || ((string)drvJ["Powiat_S"]).Length == 0 || drvJ["IDWojewodztwa_S"] == DBNull.Value)
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione \n Siedziba albo adres zamieszkania ???", "Jednostka", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            if (drvJ["PKD"] == DBNull.Value || ((string)drvJ["PKD"]).Length == 0)
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione \n PKD ???", "Jednostka", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            if (drvJ["PrzedmiotDzi"] == DBNull.Value || ((string)drvJ["PrzedmiotDzi"]).Length == 0)
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione \n Przedmiot działalności ???", "Jednostka", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            // All eight of these drvW texts are required. Six of them are split later into P_11A
            // to P_11F, and ZmianyPolityki and KryteriaWyl become P_12 and P_13.
            if (drvW["WynFin"] == DBNull.Value || ((string)drvW["WynFin"]).Length == 0 || drvW["ZasadyRach"] == DBNull.Value || ((string)drvW["ZasadyRach"]).Length == 0 || drvW["MetodyWyc"] == DBNull.Value || ((string)drvW["MetodyWyc"]).Length == 0 || drvW["Grupowanie"] == DBNull.Value || ((string)drvW["Grupowanie"]).Length == 0 || drvW["Amortyzacja"] == DBNull.Value || ((string)drvW["Amortyzacja"]).Length == 0 || drvW["ZmianyPolityki"] == DBNull.Value || ((string)drvW["ZmianyPolityki"]).Length == 0 || drvW["KryteriaWyl"] == DBNull.Value || ((string)drvW["KryteriaWyl"]).Length == 0 || drvW["Sposob"] == DBNull.Value || ((string)drvW["Sposob"]).Length == 0)
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione \n Zasady (polityka) rachunkowości ???", "Wprowadzenie", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            if (drvJ["NIP"] == DBNull.Value || ((string)drvJ["NIP"]).Length == 0)
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione \n Numer NIP ???", "Jednostka", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            // KRS is only demanded when xNIP is unchecked. P_1D below is left unset when KRS is
            // DBNull, which can happen when xNIP is checked.
            if (!xNIP.Checked && (drvJ["KRS"] == DBNull.Value || ((string)drvJ["KRS"]).Length == 0))
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione \n Numer we właściwym rejestrze sądowym albo ewidencji ???", "Jednostka", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            // Building starts only after every check has passed. The nested objects are created
            // and then attached from the inside out: siedziba into P_1A, P_1A into P_1, and P_1
            // into the root.
            XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowego wprowadzenieDoSprawozdaniaFinansowego = new XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowego();
            XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowegoP_1 wprowadzenieDoSprawozdaniaFinansowegoP_1 = new XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowegoP_1();
            XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowegoP_1_1A wprowadzenieDoSprawozdaniaFinansowegoP_1_1A = new XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowegoP_1_1A();
            XMLSprFinSk.Siedziba siedziba = new XMLSprFinSk.Siedziba();
            wprowadzenieDoSprawozdaniaFinansowegoP_1_1A.NazwaFirmy = (string)drvJ["NazwaFirmy"];
            siedziba.Gmina = (string)drvJ["Gmina_S"];
            siedziba.Miejscowosc = (string)drvJ["Miasto_S"];
            siedziba.Powiat = (string)drvJ["Powiat_S"];
            text = "";
            // Looks up the province name for the stored identifier, with apostrophes doubled as
            // for the year. If no row matches, Wojewodztwo is set to an empty string instead of
            // failing.
            CommonInfo.OpenSQLDataTable(string.Format("select Nazwa from fksWojewodztwa WHERE  IDWojewodztwa='{0}' ", ((string)drvJ["IDWojewodztwa_S"]).Replace("'", "''")), out dataTable);
            if (dataTable.Rows.Count > 0)
            {
                text = (string)dataTable.Rows[0]["Nazwa"];
            }
            siedziba.Wojewodztwo = text;
            wprowadzenieDoSprawozdaniaFinansowegoP_1_1A.Siedziba = siedziba;
            wprowadzenieDoSprawozdaniaFinansowegoP_1.P_1A = wprowadzenieDoSprawozdaniaFinansowegoP_1_1A;
            // PrzedmiotDzi is checked together with the other entity fields above, so the cast
            // below cannot meet DBNull.
            wprowadzenieDoSprawozdaniaFinansowegoP_1.P_1B = (string)drvJ["PrzedmiotDzi"];
            wprowadzenieDoSprawozdaniaFinansowegoP_1.P_1C = (string)drvJ["NIP"];
            // The as operator turns DBNull into null, so P_1D is null whenever KRS is not a
            // string.
            wprowadzenieDoSprawozdaniaFinansowegoP_1.P_1D = drvJ["KRS"] as string;
            wprowadzenieDoSprawozdaniaFinansowego.P_1 = wprowadzenieDoSprawozdaniaFinansowegoP_1;
            System.Collections.Generic.List<XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowegoP_2> listaP_2 = new System.Collections.Generic.List<XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowegoP_2>();
            // At this point dtSprFin and liczbaWierszy still hold the result of the first query.
            // This loop must run before the next query replaces them.
            i = 0;
            while (i < liczbaWierszy)
            {
                XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowegoP_2 item = new XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowegoP_2();
                item.P_2A = (string)dtSprFin.Rows[i]["NazwaSiedziba"];
                item.P_2B = (string)dtSprFin.Rows[i]["PrzedmiotDzi"];
                // Udzial is cast directly and has no DBNull check, unlike UdzialG just below.
                // UdzialG is copied only when present, so P_2D keeps its default otherwise.
                item.P_2C = (decimal)dtSprFin.Rows[i]["Udzial"];
                if (dtSprFin.Rows[i]["UdzialG"] != DBNull.Value)
                {
                    item.P_2D = (decimal)dtSprFin.Rows[i]["UdzialG"];
                }
                item.P_2E = (string)dtSprFin.Rows[i]["Powiazania"];
                listaP_2.Add(item);
                i++;
            }
            wprowadzenieDoSprawozdaniaFinansowego.P_2 = listaP_2;
            // P_3 is optional: it is left unset when InfKryteria is DBNull.
            if (drvW["InfKryteria"] != DBNull.Value)
            {
                System.Collections.Generic.List<string> listaP_3 = new System.Collections.Generic.List<string>();
                text = (string)drvW["InfKryteria"];
                // The text is split into pieces of at most 3500 characters. A text of 7200
                // characters gives pieces of 3500, 3500 and 200. A text of exactly 3500 characters
                // stays as one piece because the test is strictly greater than. An empty text
                // still adds one empty piece.
                while (text.Length > 3500)
                {
                    listaP_3.Add(text.Substring(0, 3500));
                    text = text.Substring(3500, text.Length - 3500);
                }
                listaP_3.Add(text);
                wprowadzenieDoSprawozdaniaFinansowego.P_3 = listaP_3;
            }
            dtSprFin = new DataTable();
            // Selects units with TypJK=2, without the Wyl filter used for P_2, so excluded rows
            // also appear here. P_4 is left unset when no rows match.
            CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM fksSprFinS WHERE (TypJK=2) AND (JK={0}) AND (RokObr='{1}')", _JK, rokObr), out dtSprFin);
            if (dtSprFin.Rows.Count > 0)
            {
                liczbaWierszy = Convert.ToInt16(dtSprFin.Rows.Count);
                System.Collections.Generic.List<XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowegoP_4> listaP_4 = new System.Collections.Generic.List<XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowegoP_4>();
                for (i = 0; i < liczbaWierszy; i++)
                {
                    XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowegoP_4 item2 = new XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowegoP_4();
                    item2.P_4A = (string)dtSprFin.Rows[i]["NazwaSiedziba"];
                    item2.P_4B = (string)dtSprFin.Rows[i]["NazwyJKPodp"];
                    if (dtSprFin.Rows[i]["WysKap"] != DBNull.Value)
                    {
                        // WysKap is read as a string, not as a decimal like the share columns.
                        item2.P_4C = (string)dtSprFin.Rows[i]["WysKap"];
                    }
                    if (dtSprFin.Rows[i]["Udzial2"] != DBNull.Value)
                    {
                        item2.P_4D = (decimal)dtSprFin.Rows[i]["Udzial2"];
                    }
                    if (dtSprFin.Rows[i]["Udzial2G"] != DBNull.Value)
                    {
                        item2.P_4E = (decimal)dtSprFin.Rows[i]["Udzial2G"];
                    }
                    listaP_4.Add(item2);
                }
                wprowadzenieDoSprawozdaniaFinansowego.P_4 = listaP_4;
            }
            dtSprFin = new DataTable();
            // Selects units with TypJK=1 that are excluded (Wyl=1), each with the basis for its
            // exclusion. P_5 is left unset when no rows match.
            CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM fksSprFinS WHERE (TypJK=1) AND (Wyl=1) AND (JK={0}) AND (RokObr='{1}')", _JK, rokObr), out dtSprFin);
            if (dtSprFin.Rows.Count > 0)
            {
                liczbaWierszy = Convert.ToInt16(dtSprFin.Rows.Count);
                System.Collections.Generic.List<XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowegoP_5> listaP_5 = new System.Collections.Generic.List<XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowegoP_5>();
                for (i = 0; i < liczbaWierszy; i++)
                {
                    XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowegoP_5 item3 = new XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowegoP_5();
                    item3.P_5A = (string)dtSprFin.Rows[i]["NazwaSiedziba"];
                    item3.P_5B = (string)dtSprFin.Rows[i]["PodstawaWYL"];
                    item3.P_5C = (decimal)dtSprFin.Rows[i]["Udzial1"];
                    if (dtSprFin.Rows[i]["NazwyJKPodp1"] != DBNull.Value)
                    {
                        item3.P_5D = (string)dtSprFin.Rows[i]["NazwyJKPodp1"];
                    }
                    listaP_5.Add(item3);
                }
                wprowadzenieDoSprawozdaniaFinansowego.P_5 = listaP_5;
            }
            dtSprFin = new DataTable();
            // The SQL keeps only rows where both OkrDod and OkrDdo are not null. This is why the
            // DateTime casts in the loop below need no DBNull check.
            CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM fksSprFinS WHERE (TypJK>0) AND (OkrDod Is Not Null) AND (OkrDdo Is Not Null) AND (JK={0}) AND (RokObr='{1}')", _JK, rokObr), out dtSprFin);
            if (dtSprFin.Rows.Count > 0)
            {
                liczbaWierszy = Convert.ToInt16(dtSprFin.Rows.Count);
                System.Collections.Generic.List<XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowegoP_6> listaP_6 = new System.Collections.Generic.List<XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowegoP_6>();
                for (i = 0; i < liczbaWierszy; i++)
                {
                    XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowegoP_6 item4 = new XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowegoP_6();
                    item4.P_6A = (string)dtSprFin.Rows[i]["NazwaSiedziba"];
                    XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowegoP_6B wprowadzenieDoSprawozdaniaFinansowegoP_6B = new XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowegoP_6B();
                    wprowadzenieDoSprawozdaniaFinansowegoP_6B.DataOd = (DateTime)dtSprFin.Rows[i]["OkrDod"];
                    wprowadzenieDoSprawozdaniaFinansowegoP_6B.DataDo = (DateTime)dtSprFin.Rows[i]["OkrDdo"];
                    item4.P_6B = wprowadzenieDoSprawozdaniaFinansowegoP_6B;
                    listaP_6.Add(item4);
                }
                wprowadzenieDoSprawozdaniaFinansowego.P_6 = listaP_6;
            }
            // P_7 is always built, and its own dates come from the two date pickers. Its P_7ABList
            // is created only when some unit has both OkrSod and OkrSdo set.
            XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowegoP_7 wprowadzenieDoSprawozdaniaFinansowegoP_7 = new XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowegoP_7();
            wprowadzenieDoSprawozdaniaFinansowegoP_7.DataOd = (DateTime)dtpDataOd.Value;
            wprowadzenieDoSprawozdaniaFinansowegoP_7.DataDo = (DateTime)dtpDataDo.Value;
            dtSprFin = new DataTable();
            CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM fksSprFinS WHERE (TypJK>0) AND (OkrSod Is Not Null) AND (OkrSdo Is Not Null) AND (JK={0}) AND (RokObr='{1}')", _JK, rokObr), out dtSprFin);
            if (dtSprFin.Rows.Count > 0)
            {
                liczbaWierszy = Convert.ToInt16(dtSprFin.Rows.Count);
                wprowadzenieDoSprawozdaniaFinansowegoP_7.P_7ABList = new System.Collections.Generic.List<XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowegoP_7AB>();
                for (i = 0; i < liczbaWierszy; i++)
                {
                    XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowegoP_7AB wprowadzenieDoSprawozdaniaFinansowegoP_7AB = new XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowegoP_7AB();
                    wprowadzenieDoSprawozdaniaFinansowegoP_7AB.P_7A = (string)dtSprFin.Rows[i]["NazwaSiedziba"];
                    XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowegoP_7B wprowadzenieDoSprawozdaniaFinansowegoP_7B = new XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowegoP_7B();
                    wprowadzenieDoSprawozdaniaFinansowegoP_7B.DataOd = (DateTime)dtSprFin.Rows[i]["OkrSod"];
                    wprowadzenieDoSprawozdaniaFinansowegoP_7B.DataDo = (DateTime)dtSprFin.Rows[i]["OkrSdo"];
                    wprowadzenieDoSprawozdaniaFinansowegoP_7AB.P_7B = wprowadzenieDoSprawozdaniaFinansowegoP_7B;
                    wprowadzenieDoSprawozdaniaFinansowegoP_7.P_7ABList.Add(wprowadzenieDoSprawozdaniaFinansowegoP_7AB);
                }
            }
            wprowadzenieDoSprawozdaniaFinansowego.P_7 = wprowadzenieDoSprawozdaniaFinansowegoP_7;
            // The cast expects a bool in DaneL, and DBNull would throw InvalidCastException. The
            // same applies to KontynuacjaD and ZagrKontynuacji below.
            wprowadzenieDoSprawozdaniaFinansowego.P_8 = (((bool)drvW["DaneL"]) ? true : false);
            XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowegoP_9 wprowadzenieDoSprawozdaniaFinansowegoP_9 = new XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowegoP_9();
            wprowadzenieDoSprawozdaniaFinansowegoP_9.P_9A = (((bool)drvW["KontynuacjaD"]) ? true : false);
            // P_9B follows ZagrKontynuacji. P_9C is filled only when that flag is true and
            // OpisZagr is non-empty, and otherwise it stays unset.
            if ((bool)drvW["ZagrKontynuacji"])
            {
                wprowadzenieDoSprawozdaniaFinansowegoP_9.P_9B = true;
                if (drvW["OpisZagr"] != DBNull.Value && ((string)drvW["OpisZagr"]).Length > 0)
                {
                    wprowadzenieDoSprawozdaniaFinansowegoP_9.P_9C = (string)drvW["OpisZagr"];
                }
            }
            else
            {
                wprowadzenieDoSprawozdaniaFinansowegoP_9.P_9B = false;
            }
            wprowadzenieDoSprawozdaniaFinansowego.P_9 = wprowadzenieDoSprawozdaniaFinansowegoP_9;
            dtSprFin = new DataTable();
            // IsNull(PolSp,0) treats a NULL PolSp as 0, so only rows with PolSp equal to 1 are
            // selected. P_10 stays unset when there are none.
            CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM fksSprFinS WHERE (IsNull(PolSp,0)=1) AND (JK={0}) AND (RokObr='{1}')", _JK, rokObr), out dtSprFin);
            if (dtSprFin.Rows.Count > 0)
            {
                liczbaWierszy = Convert.ToInt16(dtSprFin.Rows.Count);
                wprowadzenieDoSprawozdaniaFinansowego.P_10 = new System.Collections.Generic.List<XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowegoP_10>();
                for (i = 0; i < liczbaWierszy; i++)
                {
                    XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowegoP_10 wprowadzenieDoSprawozdaniaFinansowegoP_10 = new XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowegoP_10();
                    wprowadzenieDoSprawozdaniaFinansowegoP_10.P_10A = (string)dtSprFin.Rows[i]["NazwaSiedziba"];
                    // Every selected row gets P_10B set to true. P_10C falls back to an empty
                    // string when OpisMetPol is DBNull.
                    wprowadzenieDoSprawozdaniaFinansowegoP_10.P_10B = true;
                    text = "";
                    if (dtSprFin.Rows[i]["OpisMetPol"] != DBNull.Value)
                    {
                        text = (string)dtSprFin.Rows[i]["OpisMetPol"];
                    }
                    wprowadzenieDoSprawozdaniaFinansowegoP_10.P_10C = text;
                    wprowadzenieDoSprawozdaniaFinansowego.P_10.Add(wprowadzenieDoSprawozdaniaFinansowegoP_10);
                }
            }
            // The six required texts checked earlier are each split into pieces of 3500
            // characters, using the same rule as P_3. The direct string casts cannot meet DBNull
            // because the validation above rejects DBNull for these fields.
            XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowegoP_11 wprowadzenieDoSprawozdaniaFinansowegoP_11 = new XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowegoP_11();
            System.Collections.Generic.List<string> listaP_11A = new System.Collections.Generic.List<string>();
            text = (string)drvW["ZasadyRach"];
            while (text.Length > 3500)
            {
                listaP_11A.Add(text.Substring(0, 3500));
                text = text.Substring(3500, text.Length - 3500);
            }
            listaP_11A.Add(text);
            wprowadzenieDoSprawozdaniaFinansowegoP_11.P_11A = listaP_11A;
            System.Collections.Generic.List<string> listaP_11B = new System.Collections.Generic.List<string>();
            text = (string)drvW["Grupowanie"];
            while (text.Length > 3500)
            {
                listaP_11B.Add(text.Substring(0, 3500));
                text = text.Substring(3500, text.Length - 3500);
            }
            listaP_11B.Add(text);
            wprowadzenieDoSprawozdaniaFinansowegoP_11.P_11B = listaP_11B;
            System.Collections.Generic.List<string> listaP_11C = new System.Collections.Generic.List<string>();
            text = (string)drvW["MetodyWyc"];
            while (text.Length > 3500)
            {
                listaP_11C.Add(text.Substring(0, 3500));
                text = text.Substring(3500, text.Length - 3500);
            }
            listaP_11C.Add(text);
            wprowadzenieDoSprawozdaniaFinansowegoP_11.P_11C = listaP_11C;
            System.Collections.Generic.List<string> listaP_11D = new System.Collections.Generic.List<string>();
            text = (string)drvW["Amortyzacja"];
            while (text.Length > 3500)
            {
                listaP_11D.Add(text.Substring(0, 3500));
                text = text.Substring(3500, text.Length - 3500);
            }
            listaP_11D.Add(text);
            wprowadzenieDoSprawozdaniaFinansowegoP_11.P_11D = listaP_11D;
            System.Collections.Generic.List<string> listaP_11E = new System.Collections.Generic.List<string>();
            text = (string)drvW["WynFin"];
            while (text.Length > 3500)
            {
                listaP_11E.Add(text.Substring(0, 3500));
                text = text.Substring(3500, text.Length - 3500);
            }
            listaP_11E.Add(text);
            wprowadzenieDoSprawozdaniaFinansowegoP_11.P_11E = listaP_11E;
            System.Collections.Generic.List<string> listaP_11F = new System.Collections.Generic.List<string>();
            text = (string)drvW["Sposob"];
            while (text.Length > 3500)
            {
                listaP_11F.Add(text.Substring(0, 3500));
                text = text.Substring(3500, text.Length - 3500);
            }
            listaP_11F.Add(text);
            wprowadzenieDoSprawozdaniaFinansowegoP_11.P_11F = listaP_11F;
            // Pozostale is optional. P_11G is set only when it is present, and an empty value
            // still gives one empty piece.
            if (drvW["Pozostale"] != DBNull.Value)
            {
                System.Collections.Generic.List<string> listaP_11G = new System.Collections.Generic.List<string>();
                text = (string)drvW["Pozostale"];
                while (text.Length > 3500)
                {
                    listaP_11G.Add(text.Substring(0, 3500));
                    text = text.Substring(3500, text.Length - 3500);
                }
                listaP_11G.Add(text);
                wprowadzenieDoSprawozdaniaFinansowegoP_11.P_11G = listaP_11G;
            }
            wprowadzenieDoSprawozdaniaFinansowego.P_11 = wprowadzenieDoSprawozdaniaFinansowegoP_11;
            text = "";
            // Validation has already rejected a DBNull or empty ZmianyPolityki, so in practice
            // P_12 receives the column value. KryteriaWyl for P_13 is handled the same way.
            if (drvW["ZmianyPolityki"] != DBNull.Value)
            {
                if (((string)drvW["ZmianyPolityki"]).Length > 0)
                {
                    text = (string)drvW["ZmianyPolityki"];
                }
                wprowadzenieDoSprawozdaniaFinansowego.P_12 = text;
            }
            text = "";
            if (drvW["KryteriaWyl"] != DBNull.Value)
            {
                if (((string)drvW["KryteriaWyl"]).Length > 0)
                {
                    text = (string)drvW["KryteriaWyl"];
                }
                wprowadzenieDoSprawozdaniaFinansowego.P_13 = text;
            }
            dtSprFin = new DataTable();
            // Reads the extra items for this unit and year from fksSprFinO and copies each
            // NazwaPozycji and Opis pair into P_14. P_14 is left unset when there are no rows.
            CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM fksSprFinO WHERE  (JK={0}) AND (RokObr='{1}')", _JK, rokObr), out dtSprFin);
            if (dtSprFin.Rows.Count > 0)
            {
                liczbaWierszy = Convert.ToInt16(dtSprFin.Rows.Count);
                wprowadzenieDoSprawozdaniaFinansowego.P_14 = new System.Collections.Generic.List<XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowegoP_14>();
                for (i = 0; i < liczbaWierszy; i++)
                {
                    XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowegoP_14 wprowadzenieDoSprawozdaniaFinansowegoP_14 = new XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowegoP_14();
                    wprowadzenieDoSprawozdaniaFinansowegoP_14.NazwaPozycji = (string)dtSprFin.Rows[i]["NazwaPozycji"];
                    wprowadzenieDoSprawozdaniaFinansowegoP_14.Opis = (string)dtSprFin.Rows[i]["Opis"];
                    wprowadzenieDoSprawozdaniaFinansowego.P_14.Add(wprowadzenieDoSprawozdaniaFinansowegoP_14);
                }
            }
            // The finished introduction is published only here, after every section has been
            // built.
            skonsolidowanaJednostkaInna.WprowadzenieDoSprawozdaniaFinansowego = wprowadzenieDoSprawozdaniaFinansowego;
            return true;
        }
    }
}
