/*
 * Checks the entity data in drvJ and the introduction settings in drvW, then builds the
 * introduction section of an issuer financial statement and attaches it to jednostkaEmitent.
 * ZapiszWprowadzenie7 runs its checks first, and each failed check shows a warning and returns
 * false at once, so nothing is assigned unless every check passes. It then fills parts P_1 to P_8
 * from the same rows. Voivodeship names and user-defined items come from the database through
 * CommonInfo.OpenSQLDataTable, and the statement period comes from dtpDataOd and dtpDataDo. xNIP
 * decides, in both the checks and the building, whether the entity is identified by NIP or by KRS.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;
using norneVia;
using lanroVio;

namespace P88_FK
{
   /// <summary>
   /// Formatka służąca do wprowadzenia informacji o jednostce i 
   /// wypelnienia sprawozdania finansowego 
   /// </summary>
   public partial class F_SprawozdaniaXML : Form
   {
      /// <summary>
      /// Returns true after assigning the finished introduction to jednostkaEmitent, or false after
      /// showing a warning for the first group of missing fields.
      /// </summary>
      private bool ZapiszWprowadzenie7( )
      {
         // This table is reused by both voivodeship lookups, and each OpenSQLDataTable call
         // replaces it through its out parameter.
         DataTable tbJ = new DataTable();
         String Nazwa = "";

         if (drvJ["NazwaFirmy"]== DBNull.Value|| ((string)drvJ["NazwaFirmy"]).Length==0)
         {
            MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione \n Firma ??? ", "Jednostka", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
         }

         // These checks let the later direct string casts of these columns run without meeting
         // DBNull.
         if (drvJ["Gmina_S"] == DBNull.Value || ((string)drvJ["Gmina_S"]).Length == 0 ||
             drvJ["Miasto_S"] == DBNull.Value || ((string)drvJ["Miasto_S"]).Length == 0 ||
             drvJ["Powiat_S"] == DBNull.Value || ((string)drvJ["Powiat_S"]).Length == 0 ||
             drvJ["IDWojewodztwa_S"] == DBNull.Value)
         {
            MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione \n Siedziba albo adres zamieszkania ???", "Jednostka", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
         }

         if (drvJ["GminaDzielnica"] == DBNull.Value || ((string)drvJ["GminaDZielnica"]).Length == 0 || 
             drvJ["IDKraju"] == DBNull.Value ||
             drvJ["Miasto"] == DBNull.Value || ((string)drvJ["Miasto"]).Length == 0 || 
             drvJ["Powiat"] == DBNull.Value || ((string)drvJ["Powiat"]).Length == 0 || 
             drvJ["IDWojewodztwa"] == DBNull.Value || 
             drvJ["KodPocztowy"] == DBNull.Value || ((string)drvJ["KodPocztowy"]).Length == 0 || 
             drvJ["NrDomu"] == DBNull.Value || ((string)drvJ["NrDomu"]).Length == 0 ||
             drvJ["Poczta"] == DBNull.Value || ((string)drvJ["Poczta"]).Length == 0)
         {
            MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione \n Adres ???", "Jednostka", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
         }

         if (drvJ["PKD"] == DBNull.Value || ((string)drvJ["PKD"]).Length == 0)
         {
            MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione \n PKD ???", "Jednostka", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
         }

         if (drvW["WynFin"] == DBNull.Value || ((string)drvW["WynFin"]).Length == 0 ||
             drvW["ZasadyRach"] == DBNull.Value || ((string)drvW["ZasadyRach"]).Length == 0 ||
             drvW["MetodyWyc"] == DBNull.Value || ((string)drvW["MetodyWyc"]).Length == 0 ||
             drvW["Sposob"] == DBNull.Value || ((string)drvW["Sposob"]).Length == 0)
         {
            MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione \n Zasady (polityka) rachunkowości ???", "Wprowadzenie", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
         }

         // The same xNIP test is repeated when P_1D is built, so the identifier that is checked is
         // the one that gets written.
         if (xNIP.Checked)
         {
            if (drvJ["NIP"] == DBNull.Value || ((string)drvJ["NIP"]).Length == 0)
            {
               MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione \n Numer NIP ???", "Jednostka", MessageBoxButtons.OK, MessageBoxIcon.Warning);
               return false;
            }
         }
         else
         {
            if (drvJ["KRS"] == DBNull.Value || ((string)drvJ["KRS"]).Length == 0)
            {
               MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione \n Numer we właściwym rejestrze sądowym albo ewidencji ???", "Jednostka", MessageBoxButtons.OK, MessageBoxIcon.Warning);
               return false;
            }
         }
         // Building starts only after every check has passed, so the string casts below read
         // columns already known to be non-null.
         XMLSprFinEmitent.WprowadzenieDoSprawozdaniaFinansowegoEmitent wprowadzenieDoSprawozdaniaFinansowegoEmitent = new XMLSprFinEmitent.WprowadzenieDoSprawozdaniaFinansowegoEmitent();
         
         XMLSprFinEmitent.WprowadzenieDoSprawozdaniaFinansowegoJednostkaEmitent_P1 P_1 = new XMLSprFinEmitent.WprowadzenieDoSprawozdaniaFinansowegoJednostkaEmitent_P1();

         DefTypSprFin.NazwaSiedziba P_1A = new DefTypSprFin.NazwaSiedziba();
         P_1A.NazwaFirmy = (string)drvJ["NazwaFirmy"];
         DefTypSprFin.Siedziba Siedziba = new DefTypSprFin.Siedziba();
         Siedziba.Gmina = (string)drvJ["Gmina_S"];
         Siedziba.Miejscowosc = drvJ["Miasto_S"] == DBNull.Value ? "" : (string)drvJ["Miasto_S"];
         Siedziba.Powiat = drvJ["Powiat_S"] == DBNull.Value ? "" : (string)drvJ["Powiat_S"];
         Nazwa = "";
         // Apostrophes in the code are doubled so the value stays inside the SQL string literal.
         // If no row matches, Nazwa keeps the empty string set just above.
         CommonInfo.OpenSQLDataTable($"select Nazwa from fksWojewodztwa WHERE  IDWojewodztwa='{ ((string)drvJ["IDWojewodztwa_S"]).Replace("'", "''")}' ", out tbJ);

         if (tbJ.Rows.Count > 0)
         {
            Nazwa = (string)tbJ.Rows[0]["Nazwa"];
         }
         Siedziba.Wojewodztwo = Nazwa;
         P_1A.Siedziba = Siedziba;

         P_1.P_1A = P_1A;

         // Only the Polish address form is filled, and the flat number and street are left unset
         // when their columns are null.
         XMLSprFinEmitent.TAdresZOpcZagranicznym P_1B = new XMLSprFinEmitent.TAdresZOpcZagranicznym();
         XMLSprFinEmitent.TAdresPolski Adres = new XMLSprFinEmitent.TAdresPolski();
         Adres.Powiat = (string)drvJ["Powiat"];
         Adres.Gmina = (string)drvJ["GminaDzielnica"];
         Adres.KodKraju = (string)drvJ["IDKraju"];
         Adres.KodPocztowy = (string)drvJ["KodPocztowy"];
         Adres.Miejscowosc = (string)drvJ["Miasto"];
         Adres.NrDomu = (string)drvJ["NrDomu"];
         if (drvJ["NrLokalu"] != DBNull.Value)
         {
            Adres.NrLokalu =(string) drvJ["NrLokalu"];
         }

         Adres.Poczta = (string)drvJ["Poczta"];
         if (drvJ["Ulica"] != DBNull.Value)
         {
            Adres.Ulica = (string)drvJ["Ulica"];
         }

         Nazwa = "";
         // The same lookup as for the registered office, here using the address's own voivodeship
         // code.
         CommonInfo.OpenSQLDataTable($"select Nazwa from fksWojewodztwa WHERE  IDWojewodztwa='{ ((string)drvJ["IDWojewodztwa"]).Replace("'", "''")}' ", out tbJ);

         if (tbJ.Rows.Count > 0)
         {
            Nazwa = (string)tbJ.Rows[0]["Nazwa"];
         }
         Adres.Wojewodztwo = Nazwa;
         P_1B.Adres = Adres;

         P_1.P_1B = P_1B;

         // The PKD text is split on commas, so "01.11,02.10" gives two codes. Any spaces around
         // the commas stay in the entries.
         string[] PKD = ((string)drvJ["PKD"]).Split(',');
         P_1.P_1C = PKD;

         DefTypSprFin.IdentyfikatorPodmiotu P_1D = new DefTypSprFin.IdentyfikatorPodmiotu();

         if (xNIP.Checked)
         {
            P_1D.NIP = (string)drvJ["NIP"];
         }
         else
         {
            P_1D.KRS = (string)drvJ["KRS"];
         }
         P_1.P_1D = P_1D;


         wprowadzenieDoSprawozdaniaFinansowegoEmitent.P_1 = P_1;
         

         // The optional P_2 range is written only when both dates are present. If either is null,
         // P_2 is left out.
         if (drvW["OkrDod"] != DBNull.Value && drvW["OkrDdo"] != DBNull.Value)
         {
            DefTypSprFin.ZakresDatOpcjonalnych P_2 = new DefTypSprFin.ZakresDatOpcjonalnych();
            P_2.DataOd = (DateTime)drvW["OkrDod"];
            P_2.DataDo = (DateTime)drvW["OkrDdo"];

            wprowadzenieDoSprawozdaniaFinansowegoEmitent.P_2 = P_2;

         }

         DefTypSprFin.ZakresDatSF P_3 = new DefTypSprFin.ZakresDatSF();
         // The statement period is always taken from the two date pickers, not from the database
         // row.
         P_3.DataOd = (DateTime)dtpDataOd.Value;
         P_3.DataDo = (DateTime)dtpDataDo.Value;

         wprowadzenieDoSprawozdaniaFinansowegoEmitent.P_3 = P_3;


         // The cast assumes DaneL is never DBNull, and the same holds for the other flag columns
         // read below.
         if ((bool)drvW["DaneL"])
         {
            wprowadzenieDoSprawozdaniaFinansowegoEmitent.P_4 = true;
         }
         else
         {
            wprowadzenieDoSprawozdaniaFinansowegoEmitent.P_4 = false;
         }


         XMLSprFinEmitent.WprowadzenieDoSprawozdaniaFinansowegoJednostkaEmitent_P5 P_5 = new XMLSprFinEmitent.WprowadzenieDoSprawozdaniaFinansowegoJednostkaEmitent_P5();
                  
         if ((bool)drvW["KontynuacjaD"])
         {
            P_5.P_5A = true;

         }
         else
         {
            P_5.P_5A = false;

         }

         // P_5C is set only when the threat flag is on and the description is non-empty, so a
         // blank description leaves the element out.
         if ((bool)drvW["ZagrKontynuacji"])
         {
            P_5.P_5B = true;

            if (drvW["OpisZagr"] != DBNull.Value && ((string)drvW["OpisZagr"]).Length > 0)
            {
               P_5.P_5C = (string)drvW["OpisZagr"];
            }
         }
         else
         {
            P_5.P_5B = false;
         }

         wprowadzenieDoSprawozdaniaFinansowegoEmitent.P_5 = P_5;


         // P_6 is created only when the PolSp flag is set. A null OpisMetPol gives an empty P_6B
         // rather than an absent one.
         if ((bool)drvW["PolSp"])
         {
            XMLSprFinEmitent.WprowadzenieDoSprawozdaniaFinansowegoJednostkaEmitent_P6 P_6 = new XMLSprFinEmitent.WprowadzenieDoSprawozdaniaFinansowegoJednostkaEmitent_P6();
            P_6.P_6A = true;
            
            Nazwa = "";
            if (drvW["OpisMetPol"] != DBNull.Value)
            {
               Nazwa = (string)drvW["OpisMetPol"];
            }

            P_6.P_6B = Nazwa;

            wprowadzenieDoSprawozdaniaFinansowegoEmitent.P_6 = P_6;
         }

         XMLSprFinEmitent.WprowadzenieDoSprawozdaniaFinansowegoJednostkaEmitent_P7 P_7 = new XMLSprFinEmitent.WprowadzenieDoSprawozdaniaFinansowegoJednostkaEmitent_P7();

         // Zasady rachunkowości
         List<string> L = new List<string>();

         Nazwa = (string)drvW["ZasadyRach"];
         // Long text is cut into 3500-character pieces with the remainder last. For example, 8000
         // characters give 3500, 3500 and 1000. Text of exactly 3500 characters stays as one
         // piece, because the test is strictly greater.
         while (Nazwa.Length > 3500)
         {
            L.Add(Nazwa.Substring(0, 3500));
            Nazwa = Nazwa.Substring(3500, Nazwa.Length - 3500);
         }
         L.Add(Nazwa);
         P_7.P_7A = L;

         //Metody wyceny
         List<string> M = new List<string>();

         Nazwa = (string)drvW["MetodyWyc"];
         while (Nazwa.Length > 3500)
         {
            M.Add(Nazwa.Substring(0, 3500));
            Nazwa = Nazwa.Substring(3500, Nazwa.Length - 3500); ;
         }
         M.Add(Nazwa);
         P_7.P_7B = M;


         // Wynik finansowy
         List<string> N = new List<string>();

         Nazwa = (string)drvW["WynFin"];
         while (Nazwa.Length > 3500)
         {
            N.Add(Nazwa.Substring(0, 3500));
            Nazwa = Nazwa.Substring(3500, Nazwa.Length - 3500); ;
         }
         N.Add(Nazwa);
         P_7.P_7C = N;


         // Sposob zatwierdzenia

         List<string> O = new List<string>();

         Nazwa = (string)drvW["Sposob"];
         // Text that is empty here still adds one empty element below, because the final Add runs
         // outside the length test.
         if (Nazwa.Length > 0)
         {
            while (Nazwa.Length > 3500)
            {
               O.Add(Nazwa.Substring(0, 3500));
               Nazwa = Nazwa.Substring(3500, Nazwa.Length - 3500); ;
            }
         }
         O.Add(Nazwa);

         P_7.P_7D = O;

         wprowadzenieDoSprawozdaniaFinansowegoEmitent.P_7 = P_7;


         // Tablica wymiarowa

         DataTable tbP8 = new DataTable();

         // _JK is inserted without quotes. A null _RokObr is formatted as an empty string, so the
         // filter becomes RokObr=''.
         CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM fksSprFinO WHERE  (JK={0}) AND (RokObr='{1}')", _JK, _RokObr == null ? null : _RokObr.Replace("'", "''")), out tbP8);

         if (tbP8.Rows.Count > 0)
         {
            // The row count is converted to a short, and Convert.ToInt16 throws OverflowException
            // above 32767 rows.
            short j = Convert.ToInt16(tbP8.Rows.Count);
            short i = 0;
            DefTypSprFin.PozycjaUzytkownika P;

            List<DefTypSprFin.PozycjaUzytkownika> L1 = new List<DefTypSprFin.PozycjaUzytkownika>();
                                        
                     // Each row gives one user item with its name and description. The casts
                     // assume neither column holds DBNull.
                     for (i = 0; i < j; i++)
                     {
                        P = new DefTypSprFin.PozycjaUzytkownika();
                        P.NazwaPozycji = (string)tbP8.Rows[i]["NazwaPozycji"];
                        P.Opis = (string)tbP8.Rows[i]["Opis"];
                        L1.Add(P);
                     }
            

            // P_8 is assigned only when at least one row exists, so an empty table leaves it
            // unset.
            wprowadzenieDoSprawozdaniaFinansowegoEmitent.P_8 = L1;
         }


         // This is the only place the result is published, and it runs only after every step above
         // has succeeded.
         jednostkaEmitent.WprowadzenieDoSprawozdaniaFinansowego = wprowadzenieDoSprawozdaniaFinansowegoEmitent; 
         
         return true;

     }
   }
}
