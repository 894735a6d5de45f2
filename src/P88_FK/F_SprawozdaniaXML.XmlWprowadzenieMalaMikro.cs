/*
 * Checks the columns of the rows drvJ and drvW, then fills one object tree from XMLSprFinMala
 * (ZapiszWprowadzenie2) or XMLSprFinMikro (ZapiszWprowadzenie3). Each method runs every check
 * before building anything, shows a warning box and returns false at the first gap, so a failed
 * call changes no field. After the checks it copies drvJ values into the P_1 parts, looking up
 * each Wojewodztwo text in fksWojewodztwa. It takes one date range from drvW and another from the
 * form's date pickers, splits long drvW texts into 3500-character pieces, and adds optional
 * PozycjaUzytkownika rows from fksSprFinO selected by _JK and _RokObr. The only shared state
 * written is jednostkaMala or jednostkaMikro, each replaced as the last step before returning
 * true.
 */
using System;
using System.Collections.Generic;
using System.Data;

using System.Windows.Forms;
using norneVia;
using lanroVio;

namespace P88_FK
{
    public partial class F_SprawozdaniaXML : Form
    {
        /// <summary>
        /// Returns false and leaves jednostkaMala as it was when any check fails; otherwise builds
        /// the whole WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala and returns true. Required
        /// text columns are tested both for DBNull and for zero length, because the later direct
        /// (string) casts would throw InvalidCastException on DBNull.
        /// </summary>
        private bool ZapiszWprowadzenie2()
        {
            // Used by both Wojewodztwo lookups; each OpenSQLDataTable call hands a table back
            // through its out parameter, so the earlier contents are not reused.
            DataTable tty = new DataTable();
            string strWartoscAktualna = string.Empty;
            // checking validity
            if (drvJ["NazwaFirmy"] == DBNull.Value || ((string)drvJ["NazwaFirmy"]).Length == 0)
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione " + "\n" +
                             " Firma ??? ", "Jednostka", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            // IDWojewodztwa_S is only tested for DBNull, not for length, so an empty id passes and
            // later gives an empty Wojewodztwo when no fksWojewodztwa row matches it.
            if (drvJ["Gmina_S"] == DBNull.Value ||
                ((string)drvJ["Gmina_S"]).Length == 0 ||
                drvJ["Miasto_S"] == DBNull.Value ||
                ((string)drvJ["Miasto_S"]).Length == 0 ||
                drvJ["Powiat_S"] == DBNull.Value ||
                ((string)drvJ["Powiat_S"]).Length == 0 ||
                drvJ["IDWojewodztwa_S"] == DBNull.Value)
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione " + "\n" +
                             " Siedziba albo adres zamieszkania ???", "Jednostka", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            // IDKraju and IDWojewodztwa are tested only for DBNull; NrLokalu and Ulica are not
            // checked because they are copied later only when present.
            if (drvJ["GminaDzielnica"] == DBNull.Value ||
                ((string)drvJ["GminaDZielnica"]).Length == 0 ||
                drvJ["IDKraju"] == DBNull.Value ||
                drvJ["Miasto"] == DBNull.Value ||
                ((string)drvJ["Miasto"]).Length == 0 ||
                drvJ["Powiat"] == DBNull.Value ||
                ((string)drvJ["Powiat"]).Length == 0 ||
                drvJ["IDWojewodztwa"] == DBNull.Value ||
                drvJ["KodPocztowy"] == DBNull.Value ||
                ((string)drvJ["KodPocztowy"]).Length == 0 ||
                drvJ["NrDomu"] == DBNull.Value ||
                ((string)drvJ["NrDomu"]).Length == 0 ||
                drvJ["Poczta"] == DBNull.Value ||
                ((string)drvJ["Poczta"]).Length == 0)
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione " + "\n" +
                             " Adres ???", "Jednostka", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            // These three drvW texts feed P_6A, P_6B and P_6C, which cast them directly, so all
            // three must be present and non-empty before any building starts.
            if (drvW["WynFin"] == DBNull.Value ||
                ((string)drvW["WynFin"]).Length == 0 ||
                drvW["MetodyWyc"] == DBNull.Value ||
                ((string)drvW["MetodyWyc"]).Length == 0 ||
                drvW["Sposob"] == DBNull.Value ||
                ((string)drvW["Sposob"]).Length == 0)
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione " + "\n" +
                             " Zasady (polityka) rachunkowości ???", "Wprowadzenie", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            if (drvJ["NIP"] == DBNull.Value ||
                ((string)drvJ["NIP"]).Length == 0)
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione " + "\n" +
                             " Numer NIP ???", "Jednostka", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            // KRS is required only while xNIP is unchecked; with xNIP checked a DBNull or empty
            // KRS passes and P_1D later becomes an empty string.
            if (!xNIP.Checked)
            {
                if (drvJ["KRS"] == DBNull.Value ||
                    ((string)drvJ["KRS"]).Length == 0)
                {
                    MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione " + "\n" +
                                 " Numer we właściwym rejestrze sądowym albo ewidencji ???", "Jednostka", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }

            }

            // writing definition
            // jednostkaMala
            // section of WPROWADZENIEDOSPRAWOZDANIAFINANSOWEGOJEDNOSTKAMALA_P_1
            XMLSprFinMala.WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala wspf = new XMLSprFinMala.WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala();
            XMLSprFinMala.WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala_P1 wspfp1 = new XMLSprFinMala.WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala_P1();

            // NazwaSiedziba
            DefTypSprFin.NazwaSiedziba ns = new DefTypSprFin.NazwaSiedziba();
            ns.NazwaFirmy = (string)drvJ["NazwaFirmy"];

            // Siedziba
            DefTypSprFin.Siedziba sd = new DefTypSprFin.Siedziba();
            sd.Gmina = (string)drvJ["Gmina_S"];
            sd.Miejscowosc = (string)drvJ["Miasto_S"];
            sd.Powiat = (string)drvJ["Powiat_S"];

            strWartoscAktualna = "";
            // Apostrophes in the id are doubled so it stays inside the quoted SQL literal; when no
            // row is returned, Wojewodztwo keeps the empty string set just before.
            CommonInfo.OpenSQLDataTable(string.Format("select Nazwa from fksWojewodztwa WHERE  IDWojewodztwa='{0}' ",
                    ((string)drvJ["IDWojewodztwa_S"]).Replace("'", "''")),
                    out tty);
            if (tty.Rows.Count > 0)
                strWartoscAktualna = (string)tty.Rows[0]["Nazwa"];
            sd.Wojewodztwo = strWartoscAktualna;
            ns.Siedziba = sd;
            wspfp1.P_1A = ns;

            // AdresZOpcZagranicznym
            DefTypSprFin.AdresZOpcZagranicznym azoz = new DefTypSprFin.AdresZOpcZagranicznym();

            // AdresPolski
            DefTypSprFin.AdresPolski az = new DefTypSprFin.AdresPolski();
            // Every column copied here without a DBNull test was checked above, so these casts
            // cannot meet DBNull; NrLokalu and Ulica stay unset when DBNull.
            az.Powiat = (string)drvJ["Powiat"];
            az.Gmina = (string)drvJ["GminaDzielnica"];
            az.KodKraju = (string)drvJ["IDKraju"];
            az.KodPocztowy = (string)drvJ["KodPocztowy"];
            az.Miejscowosc = (string)drvJ["Miasto"];
            az.NrDomu = (string)drvJ["NrDomu"];
            if (drvJ["NrLokalu"] != DBNull.Value)
                az.NrLokalu = (string)drvJ["NrLokalu"];
            az.Poczta = (string)drvJ["Poczta"];
            if (drvJ["Ulica"] != DBNull.Value)
                az.Ulica = (string)drvJ["Ulica"];
            strWartoscAktualna = "";
            // Same lookup as for the Siedziba part, this time with IDWojewodztwa.
            CommonInfo.OpenSQLDataTable(string.Format("select Nazwa from fksWojewodztwa WHERE  IDWojewodztwa='{0}' ",
                    ((string)drvJ["IDWojewodztwa"]).Replace("'", "''")),
                    out tty);
            if (tty.Rows.Count > 0)
                strWartoscAktualna = (string)tty.Rows[0]["Nazwa"];

            az.Wojewodztwo = strWartoscAktualna;
            azoz.Adres = az;
            wspfp1.P_1B = azoz;

            // Pozostałe pola
            wspfp1.P_1C = (string)drvJ["NIP"];

            // The as-cast turns DBNull into null and ?? turns that into an empty string, so the
            // case with xNIP checked and no KRS sets P_1D to an empty string without throwing.
            wspfp1.P_1D = (drvJ["KRS"] as string) ?? string.Empty;

            wspf.P_1 = wspfp1;

            // P_2 is set only when both ends are present; with just one of them the optional range
            // is left out entirely.
            if (drvW["OkrDod"] != DBNull.Value && drvW["OkrDdo"] != DBNull.Value)
            {
                DefTypSprFin.ZakresDatOpcjonalnych okrDod = new DefTypSprFin.ZakresDatOpcjonalnych();
                okrDod.DataOd = (DateTime)drvW["OkrDod"];
                okrDod.DataDo = (DateTime)drvW["OkrDdo"];
                wspf.P_2 = okrDod;
            }
            // P_3 always comes from dtpDataOd and dtpDataDo, not from drvW, so it is set on every
            // successful call.
            DefTypSprFin.ZakresDatSF okrObrotowy = new DefTypSprFin.ZakresDatSF();
            okrObrotowy.DataOd = (DateTime)dtpDataOd.Value;
            okrObrotowy.DataDo = (DateTime)dtpDataDo.Value;
            wspf.P_3 = okrObrotowy;
            // Info
            // limit  len. of 3500
            strWartoscAktualna = drvW["InfKryteria"] as string ?? string.Empty;
            // A single pass cuts InfKryteria to its first 3500 characters, after which the
            // condition is false; text past that length is dropped. DBNull becomes an empty P_4.
            for (; strWartoscAktualna.Length > 3500;)
                strWartoscAktualna = strWartoscAktualna.Substring(0, 3500);
            wspf.P_4 = strWartoscAktualna;

            // Sekcja P_5
            XMLSprFinMala.WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala_P5 wspfp5 = new XMLSprFinMala.WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala_P5();

            // P_5A
            if ((bool)drvW["KontynuacjaD"] == true)
                wspfp5.P_5A = true;
            else
                wspfp5.P_5A = false;
            // Z tym ifem
            if ((bool)drvW["ZagrKontynuacji"] == true)
            {
                // Reached only when ZagrKontynuacji is true; both flag columns are cast straight
                // to bool, so DBNull in either throws. P_5C stays unset when OpisZagr is DBNull or
                // empty.
                wspfp5.P_5B = true;
                if (drvW["OpisZagr"] != DBNull.Value && ((string)drvW["OpisZagr"]).Length > 0)
                    wspfp5.P_5C = (string)drvW["OpisZagr"];
            }
            else
                wspfp5.P_5B = false;
            wspf.P_5 = wspfp5;

            // Sekcja P_6
            XMLSprFinMala.WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala_P6 wspfp6 = new XMLSprFinMala.WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala_P6();

            // P_6A
            // limit  len. of 3500
            List<string> lstta = new List<string>();
            // Splits the text into ordered 3500-character pieces: 8000 characters give 3500, 3500
            // and 1000; exactly 3500 gives one piece. The remainder is always added, so the list
            // is never empty.
            strWartoscAktualna = (string)drvW["MetodyWyc"];
            for (; strWartoscAktualna.Length > 3500;)
            {
                lstta.Add(strWartoscAktualna.Substring(0, 3500));
                strWartoscAktualna = strWartoscAktualna.Substring(3500, strWartoscAktualna.Length - 3500);
            }
            lstta.Add(strWartoscAktualna);
            wspfp6.P_6A = lstta;

            // P_6B
            // limit  len. of 3500
            List<string> lsttb = new List<string>();
            // Same splitting as P_6A, applied to WynFin; 7001 characters give pieces of 3500, 3500
            // and 1.
            strWartoscAktualna = (string)drvW["WynFin"];
            for (; strWartoscAktualna.Length > 3500;)
            {
                lsttb.Add(strWartoscAktualna.Substring(0, 3500));
                strWartoscAktualna = strWartoscAktualna.Substring(3500, strWartoscAktualna.Length - 3500);
            }
            lsttb.Add(strWartoscAktualna);
            wspfp6.P_6B = lsttb;

            // P_6C
            // limit  len. of 3500
            List<string> lsttc = new List<string>();
            // Same splitting again for Sposob, whose presence was checked above.
            strWartoscAktualna = (string)drvW["Sposob"];
            for (; strWartoscAktualna.Length > 3500;)
            {
                lsttc.Add(strWartoscAktualna.Substring(0, 3500));
                strWartoscAktualna = strWartoscAktualna.Substring(3500, strWartoscAktualna.Length - 3500);
            }
            lsttc.Add(strWartoscAktualna);
            wspfp6.P_6C = lsttc;

            // P_6D
            // opcjonalne
            // limit  len. of 3500
            if (((drvW["ZasadyRach"] as string) ?? string.Empty) != string.Empty)
            {
                // P_6D is built only when ZasadyRach is a non-empty string; otherwise the property
                // is left unset rather than given an empty list.
                List<string> lsttd = new List<string>();
                strWartoscAktualna = (string)drvW["ZasadyRach"];
                for (; strWartoscAktualna.Length > 3500;)
                {
                    lsttd.Add(strWartoscAktualna.Substring(0, 3500));
                    strWartoscAktualna = strWartoscAktualna.Substring(3500, strWartoscAktualna.Length - 3500);
                }
                lsttd.Add(strWartoscAktualna);
                wspfp6.P_6D = lsttd;
            }
            wspf.P_6 = wspfp6;

            // P_7
            // opcjonalne
            DataTable ttb = new DataTable();
            // _JK is formatted into the SQL without quotes, while _RokObr is quoted with its
            // apostrophes doubled; a null _RokObr is matched as an empty string.
            CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM fksSprFinO WHERE  (JK={0}) AND (RokObr='{1}')",
                                                      _JK, (_RokObr ?? string.Empty).Replace("'", "''")),
                                        out ttb);
            // With no rows P_7 stays unset. The count is narrowed with Convert.ToInt16, which
            // throws OverflowException for more than 32767 rows.
            if (ttb.Rows.Count > 0)
            {
                // zakladanie
                Int16 i16NumOfRow = Convert.ToInt16(ttb.Rows.Count);
                Int16 i16CntRow = 0;
                // This first instance is replaced on every pass, so each row gets its own object
                // and no two list entries share one.
                DefTypSprFin.PozycjaUzytkownika ppu = new DefTypSprFin.PozycjaUzytkownika();
                List<DefTypSprFin.PozycjaUzytkownika> plsp = new List<DefTypSprFin.PozycjaUzytkownika>();
                // petla
                for (i16CntRow = 0; i16CntRow < i16NumOfRow; i16CntRow++)
                {
                    // tworzenie
                    ppu = new DefTypSprFin.PozycjaUzytkownika();

                    // NazwaPozycji and Opis are cast directly, so DBNull in either column of any
                    // row throws and the call ends without storing jednostkaMala.
                    ppu.NazwaPozycji = (string)ttb.Rows[i16CntRow]["NazwaPozycji"];
                    ppu.Opis = (string)ttb.Rows[i16CntRow]["Opis"];

                    // dodawanie
                    plsp.Add(ppu);
                }

                // zapisywanie
                wspf.P_7 = plsp;
            }
            // Reached only after every check passed and every part was built, so jednostkaMala is
            // replaced only by a complete object.
            jednostkaMala.WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala = wspf;
            return true;
        }

        /// <summary>
        /// Runs the same checks in the same order as ZapiszWprowadzenie2, then builds
        /// InformacjeOgolneJednostkaMikro and stores it in jednostkaMikro; a failed check returns
        /// false and leaves jednostkaMikro unchanged.
        /// </summary>
        private bool ZapiszWprowadzenie3()
        {
            DataTable tty = new DataTable();
            string strWartoscAktualna = string.Empty;
            if (drvJ["NazwaFirmy"] == DBNull.Value || ((string)drvJ["NazwaFirmy"]).Length == 0)
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione " + "\n" +
                             " Firma ??? ", "Jednostka", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            if (drvJ["Gmina_S"] == DBNull.Value ||
                ((string)drvJ["Gmina_S"]).Length == 0 ||
                drvJ["Miasto_S"] == DBNull.Value ||
                ((string)drvJ["Miasto_S"]).Length == 0 ||
                drvJ["Powiat_S"] == DBNull.Value ||
                ((string)drvJ["Powiat_S"]).Length == 0 ||
                drvJ["IDWojewodztwa_S"] == DBNull.Value)
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione " + "\n" +
                             " Siedziba albo adres zamieszkania ???", "Jednostka", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            if (drvJ["GminaDzielnica"] == DBNull.Value ||
                ((string)drvJ["GminaDZielnica"]).Length == 0 ||
                drvJ["IDKraju"] == DBNull.Value ||
                drvJ["Miasto"] == DBNull.Value ||
                ((string)drvJ["Miasto"]).Length == 0 ||
                drvJ["Powiat"] == DBNull.Value ||
                ((string)drvJ["Powiat"]).Length == 0 ||
                drvJ["IDWojewodztwa"] == DBNull.Value ||
                drvJ["KodPocztowy"] == DBNull.Value ||
                ((string)drvJ["KodPocztowy"]).Length == 0 ||
                drvJ["NrDomu"] == DBNull.Value ||
                ((string)drvJ["NrDomu"]).Length == 0 ||
                drvJ["Poczta"] == DBNull.Value ||
                ((string)drvJ["Poczta"]).Length == 0)
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione " + "\n" +
                             " Adres ???", "Jednostka", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            if (drvW["WynFin"] == DBNull.Value ||
                ((string)drvW["WynFin"]).Length == 0 ||
                drvW["MetodyWyc"] == DBNull.Value ||
                ((string)drvW["MetodyWyc"]).Length == 0 ||
                drvW["Sposob"] == DBNull.Value ||
                ((string)drvW["Sposob"]).Length == 0)
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione " + "\n" +
                             " Zasady (polityka) rachunkowości ???", "Wprowadzenie", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            if (drvJ["NIP"] == DBNull.Value ||
                ((string)drvJ["NIP"]).Length == 0)
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione " + "\n" +
                             " Numer NIP ???", "Jednostka", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            // As in ZapiszWprowadzenie2, KRS is required only while xNIP is unchecked.
            if (!xNIP.Checked)
            {
                if (drvJ["KRS"] == DBNull.Value ||
                    ((string)drvJ["KRS"]).Length == 0)
                {
                    MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione " + "\n" +
                                 " Numer we właściwym rejestrze sądowym albo ewidencji ???", "Jednostka", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }

            // jednostkaMikro

            // section of INFORMACJEOGOLNEJEDNOSTKAMIKRO_P_1
            XMLSprFinMikro.InformacjeOgolneJednostkaMikro iogjm = new XMLSprFinMikro.InformacjeOgolneJednostkaMikro();
            XMLSprFinMikro.InformacjeOgolneJednostkaMikro_P1 iogjmp1 = new XMLSprFinMikro.InformacjeOgolneJednostkaMikro_P1();

            // NazwaSiedziba
            DefTypSprFin.NazwaSiedziba ns = new DefTypSprFin.NazwaSiedziba();
            ns.NazwaFirmy = (string)drvJ["NazwaFirmy"];

            // Siedziba
            DefTypSprFin.Siedziba sd = new DefTypSprFin.Siedziba();
            sd.Gmina = (string)drvJ["Gmina_S"];
            sd.Miejscowosc = (string)drvJ["Miasto_S"];
            sd.Powiat = (string)drvJ["Powiat_S"];

            strWartoscAktualna = "";
            // Apostrophes are doubled inside the quoted id; with no matching row Wojewodztwo stays
            // empty.
            CommonInfo.OpenSQLDataTable(string.Format("select Nazwa from fksWojewodztwa WHERE  IDWojewodztwa='{0}' ",
                    ((string)drvJ["IDWojewodztwa_S"]).Replace("'", "''")),
                    out tty);
            if (tty.Rows.Count > 0)
                strWartoscAktualna = (string)tty.Rows[0]["Nazwa"];
            sd.Wojewodztwo = strWartoscAktualna;
            ns.Siedziba = sd;
            iogjmp1.P_1A = ns;

            // AdresZOpcZagranicznym
            DefTypSprFin.AdresZOpcZagranicznym azoz = new DefTypSprFin.AdresZOpcZagranicznym();

            // AdresPolski
            DefTypSprFin.AdresPolski az = new DefTypSprFin.AdresPolski();
            az.Powiat = (string)drvJ["Powiat"];
            az.Gmina = (string)drvJ["GminaDzielnica"];
            az.KodKraju = (string)drvJ["IDKraju"];
            az.KodPocztowy = (string)drvJ["KodPocztowy"];
            az.Miejscowosc = (string)drvJ["Miasto"];
            az.NrDomu = (string)drvJ["NrDomu"];
            if (drvJ["NrLokalu"] != DBNull.Value)
                az.NrLokalu = (string)drvJ["NrLokalu"];
            az.Poczta = (string)drvJ["Poczta"];
            if (drvJ["Ulica"] != DBNull.Value)
                az.Ulica = (string)drvJ["Ulica"];
            strWartoscAktualna = "";
            // Second lookup, with IDWojewodztwa, for the AdresPolski part.
            CommonInfo.OpenSQLDataTable(string.Format("select Nazwa from fksWojewodztwa WHERE  IDWojewodztwa='{0}' ",
                    ((string)drvJ["IDWojewodztwa"]).Replace("'", "''")),
                    out tty);
            if (tty.Rows.Count > 0)
                strWartoscAktualna = (string)tty.Rows[0]["Nazwa"];
            az.Wojewodztwo = strWartoscAktualna;
            azoz.Adres = az;
            iogjmp1.P_1B = azoz;

            // Inne pola
            iogjmp1.P_1C = (string)drvJ["NIP"];
            // Here P_1D is left unset, not set to an empty string, when KRS is DBNull or empty,
            // which can only happen when xNIP is checked.
            if (drvJ["KRS"] != DBNull.Value && ((string)drvJ["KRS"]).Length > 0)
                iogjmp1.P_1D = (string)drvJ["KRS"];
            iogjm.P_1 = iogjmp1;

            // Pozostałe pola

            // jednostkaMikro
            if (drvW["OkrDod"] != DBNull.Value && drvW["OkrDdo"] != DBNull.Value)
            {
                // The optional range is built only when both OkrDod and OkrDdo are present.
                DefTypSprFin.ZakresDatOpcjonalnych okrDod = new DefTypSprFin.ZakresDatOpcjonalnych();
                okrDod.DataOd = (DateTime)drvW["OkrDod"];
                okrDod.DataDo = (DateTime)drvW["OkrDdo"];
                iogjm.P_2 = okrDod;
            }
            DefTypSprFin.ZakresDatSF okrObrotowy = new DefTypSprFin.ZakresDatSF();
            // P_3 is taken from the date pickers, as in ZapiszWprowadzenie2.
            okrObrotowy.DataOd = (DateTime)dtpDataOd.Value;
            okrObrotowy.DataDo = (DateTime)dtpDataDo.Value;
            iogjm.P_3 = okrObrotowy;
            // Info
            // limit  len. of 3500
            strWartoscAktualna = (string)drvW["Sposob"];
            // P_4 here takes Sposob, cut in one pass to its first 3500 characters; the direct cast
            // is covered by the earlier check on Sposob.
            for (; strWartoscAktualna.Length > 3500;)
                strWartoscAktualna = strWartoscAktualna.Substring(0, 3500);
            iogjm.P_4 = strWartoscAktualna;

            XMLSprFinMikro.InformacjeOgolneJednostkaMikro_P5 iogjmp5 = new XMLSprFinMikro.InformacjeOgolneJednostkaMikro_P5();

            // P_5A
            if ((bool)drvW["KontynuacjaD"] == true)
                iogjmp5.P_5A = true;
            else
                iogjmp5.P_5A = false;
            // Z tym ifem
            if ((bool)drvW["ZagrKontynuacji"] == true)
            {
                // Only when ZagrKontynuacji is true; P_5C is added only for a non-empty OpisZagr,
                // and a DBNull flag throws on the bool cast.
                iogjmp5.P_5B = true;
                if (drvW["OpisZagr"] != DBNull.Value && ((string)drvW["OpisZagr"]).Length > 0)
                    iogjmp5.P_5C = (string)drvW["OpisZagr"];
            }
            else
                iogjmp5.P_5B = false;
            iogjm.P_5 = iogjmp5;

            XMLSprFinMikro.InformacjeOgolneJednostkaMikro_P6 iogjmp6 = new XMLSprFinMikro.InformacjeOgolneJednostkaMikro_P6();

            // P_6A
            // limit  len. of 3500
            List<string> lstta = new List<string>();
            // The as-cast with ?? would turn DBNull into one empty piece, but the earlier check
            // already requires MetodyWyc, so the pieces match those of ZapiszWprowadzenie2: 3600
            // characters give 3500 and 100.
            strWartoscAktualna = (drvW["MetodyWyc"] as string) ?? string.Empty;
            for (; strWartoscAktualna.Length > 3500;)
            {
                lstta.Add(strWartoscAktualna.Substring(0, 3500));
                strWartoscAktualna = strWartoscAktualna.Substring(3500, strWartoscAktualna.Length - 3500);
            }
            lstta.Add(strWartoscAktualna);
            iogjmp6.P_6A = lstta;

            // P_6B
            // limit  len. of 3500
            List<string> lsttb = new List<string>();
            // Same splitting for WynFin.
            strWartoscAktualna = (drvW["WynFin"] as string) ?? string.Empty;
            for (; strWartoscAktualna.Length > 3500;)
            {
                lsttb.Add(strWartoscAktualna.Substring(0, 3500));
                strWartoscAktualna = strWartoscAktualna.Substring(3500, strWartoscAktualna.Length - 3500);
            }
            lsttb.Add(strWartoscAktualna);
            iogjmp6.P_6B = lsttb;

            // P_6C
            // limit  len. of 3500
            List<string> lsttc = new List<string>();
            // Same splitting for Sposob, the same text that was cut for P_4.
            strWartoscAktualna = (drvW["Sposob"] as string) ?? string.Empty;
            for (; strWartoscAktualna.Length > 3500;)
            {
                lsttc.Add(strWartoscAktualna.Substring(0, 3500));
                strWartoscAktualna = strWartoscAktualna.Substring(3500, strWartoscAktualna.Length - 3500);
            }
            lsttc.Add(strWartoscAktualna);
            iogjmp6.P_6C = lsttc;

            // P_6D
            // opcjonalne
            // limit  len. of 3500
            if (((drvW["ZasadyRach"] as string) ?? string.Empty) != string.Empty)
            {
                // Built only for a non-empty ZasadyRach; otherwise P_6D stays unset.
                List<string> lsttd = new List<string>();
                strWartoscAktualna = (string)drvW["ZasadyRach"];
                for (; strWartoscAktualna.Length > 3500;)
                {
                    lsttd.Add(strWartoscAktualna.Substring(0, 3500));
                    strWartoscAktualna = strWartoscAktualna.Substring(3500, strWartoscAktualna.Length - 3500);
                }
                lsttd.Add(strWartoscAktualna);
                iogjmp6.P_6D = lsttd;
            }

            iogjm.P_6 = iogjmp6;

            // P_7
            DataTable ttb = new DataTable();
            // Same fksSprFinO query as in ZapiszWprowadzenie2, filtered by _JK and _RokObr.
            CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM fksSprFinO WHERE  (JK={0}) AND (RokObr='{1}')",
                                                      _JK, (_RokObr ?? string.Empty).Replace("'", "''")),
                                        out ttb);
            // No rows leave P_7 unset; more than 32767 rows make Convert.ToInt16 throw
            // OverflowException.
            if (ttb.Rows.Count > 0)
            {
                // zakladanie
                Int16 i16NumOfRow = Convert.ToInt16(ttb.Rows.Count);
                Int16 i16CntRow = 0;
                DefTypSprFin.PozycjaUzytkownika ppu = new DefTypSprFin.PozycjaUzytkownika();
                List<DefTypSprFin.PozycjaUzytkownika> plsp = new List<DefTypSprFin.PozycjaUzytkownika>();
                // petla
                for (i16CntRow = 0; i16CntRow < i16NumOfRow; i16CntRow++)
                {
                    // tworzenie
                    ppu = new DefTypSprFin.PozycjaUzytkownika();

                    // Direct casts; DBNull in NazwaPozycji or Opis throws before jednostkaMikro is
                    // assigned.
                    ppu.NazwaPozycji = (string)ttb.Rows[i16CntRow]["NazwaPozycji"];
                    ppu.Opis = (string)ttb.Rows[i16CntRow]["Opis"];

                    // dodawanie
                    plsp.Add(ppu);
                }

                // zapisywanie
                iogjm.P_7 = plsp;
            }
            // Last step, reached only when all parts were built, so jednostkaMikro never holds a
            // partial object from this method.
            jednostkaMikro.InformacjeOgolneJednostkaMikro = iogjm;
            return true;
        }
    }
}
