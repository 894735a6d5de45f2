/*
 * Builds the balance sheet part of the financial-statement XML for a small entity (ZapiszBilans2)
 * and a micro entity (ZapiszBilans3). Each builder first picks a saved statement UID with
 * UIDZestawienia, possibly after asking the user. It passes that UID to NaliczBilans, which runs a
 * server procedure and returns one row of amounts. Numbered column pairs K{n}/B{n} from that row
 * are copied into nested node objects, and the finished tree is attached to jednostkaMala or
 * jednostkaMikro. Both queries write to the same class-level dt, so each call overwrites the
 * previous result.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace P88_FK
{
    public partial class F_SprawozdaniaXML : Form
    {
        #region Bilans jednostki malej i mikro

        // ustala UID zapisanego zestawienia, ktore ma zostac uzyte przy naliczaniu
        private Guid UIDZestawienia(MessageBoxDefaultButton przyciskDomyslny)
        {
            // Looks for a saved statement (Zestawienie = 1) for the current JK, year and period.
            // Only the first returned row is ever read.
            lanroVio.CommonInfo.OpenSQLDataTable(string.Format(
                "SELECT UID,DataK,OkrSprB,TylkoZatw,BezBZ,Blokada FROM fkrZest_n " +
                "WHERE (Zestawienie = 1) AND (JK = {0}) AND (RokObr = '{1}') AND (OkrSpr = '{2}')",
                _JK, TekstSQL(_RokObr), TekstSQL(_OkrSpr)), out dt);

            // With no saved statement, Guid.Empty is returned, and NaliczBilans passes it to the
            // procedure as SQL Null.
            if (dt.Rows.Count == 0)
                return Guid.Empty;

            // When InnyOkres() is false, the saved UID is used without any prompt.
            if (!InnyOkres())
                return (Guid)dt.Rows[0]["UID"];

            // A locked statement cannot be replaced, so the user is only informed and the saved
            // UID is kept.
            if ((bool)dt.Rows[0]["Blokada"])
            {
                MessageBox.Show(infSprawozdanieNalInneParBlok, "Bilans", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return (Guid)dt.Rows[0]["UID"];
            }

            // Answering No keeps the saved UID, while Yes falls through to Guid.Empty. The caller
            // chooses which button is the default.
            if (MessageBox.Show(infSprawozdanieNalInnePar, "Bilans", MessageBoxButtons.YesNo, MessageBoxIcon.Question, przyciskDomyslny) == DialogResult.No)
                return (Guid)dt.Rows[0]["UID"];

            return Guid.Empty;
        }

        // nalicza bilans procedura serwera, zwraca wiersz z kwotami lub null
        private DataRow NaliczBilans(Guid uid)
        {
            // The checkboxes become 0/1 bytes because they are inserted as numeric procedure
            // arguments.
            byte tylkoZatwierdzone = (byte)(chZatw.Checked ? 1 : 0);
            byte bezBZ = (byte)(chBZ.Checked ? 1 : 0);
            // Guid.Empty becomes the unquoted keyword Null, and any other UID becomes a quoted
            // string literal.
            string zestawienie = uid == Guid.Empty ? "Null" : "'" + uid.ToString() + "'";

            // The end date is formatted as yyyyMMdd, giving eight digits with no separators. The
            // period argument here is _OkrSprP, not the _OkrSpr used in the UID lookup.
            lanroVio.CommonInfo.OpenSQLDataTable(string.Format(
                "exec fkr_SprPodst 1,{0},'{1}','{2:yyyyMMdd}','{3}',{4},2,1,{5},0,{6}",
                new object[] { _JK, TekstSQL(_RokObr), (DateTime)dtpDataDo.Value, TekstSQL(_OkrSprP), tylkoZatwierdzone, zestawienie, bezBZ }), out dt);

            // Only the first row is used, and null signals that the procedure returned nothing.
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }

        private static string TekstSQL(string tekst)
        {
            // Doubles each single quote so the value stays inside one SQL string literal, e.g. a'b
            // becomes a''b. A null input comes back as null, which string.Format renders as empty
            // text.
            return tekst == null ? null : tekst.Replace("'", "''");
        }

        // przepisuje kwoty Kn (rok biezacy) i Bn (rok poprzedni), o ile nie sa puste
        private static void UstawKwoty(DataRow wiersz, int nr, Action<decimal> kwotaA, Action<decimal> kwotaB)
        {
            // Column names come from the position number, so nr 3 reads K3 and then B3. A DBNull
            // value skips the setter and leaves the target's existing value in place. The cast
            // requires the column to hold a decimal.
            object wartosc = wiersz["K" + nr];
            if (wartosc != DBNull.Value)
                kwotaA((decimal)wartosc);

            wartosc = wiersz["B" + nr];
            if (wartosc != DBNull.Value)
                kwotaB((decimal)wartosc);
        }

        private static DefTypSprFin.KwotyPozycji KwotyPozycji(DataRow wiersz, int nr)
        {
            // A new object is created on every call, so each XML position gets its own amounts
            // instance.
            DefTypSprFin.KwotyPozycji kwoty = new DefTypSprFin.KwotyPozycji();
            UstawKwoty(wiersz, nr, k => kwoty.KwotaA = k, k => kwoty.KwotaB = k);
            return kwoty;
        }

        private void ZapiszBilans2()
        {
            XMLSprFinMala.BilansJM bilans = new XMLSprFinMala.BilansJM();
            XMLSprFinMala.AktywaJM aktywa = new XMLSprFinMala.AktywaJM();
            XMLSprFinMala.PasywaJM pasywa = new XMLSprFinMala.PasywaJM();

            // Button1 is the default here, so pressing Enter in the prompt answers Yes and
            // recalculates without a saved statement.
            DataRow r = NaliczBilans(UIDZestawienia(MessageBoxDefaultButton.Button1));
            // Returning early leaves any previous BilansJednostkaMala untouched.
            if (r == null)
                return;

            #region Aktywa

            // In the small-entity row, columns 1–22 are asset positions and column 23 is the
            // assets total. The total is read first but stored on the root node.
            UstawKwoty(r, 23, k => aktywa.KwotaA = k, k => aktywa.KwotaB = k);

            XMLSprFinMala.Aktywa_A aktywaA = new XMLSprFinMala.Aktywa_A();
            UstawKwoty(r, 1, k => aktywaA.KwotaA = k, k => aktywaA.KwotaB = k);
            aktywaA.Aktywa_A_I = KwotyPozycji(r, 2);

            XMLSprFinMala.Aktywa_A_II aktywaAII = new XMLSprFinMala.Aktywa_A_II();
            UstawKwoty(r, 3, k => aktywaAII.KwotaA = k, k => aktywaAII.KwotaB = k);
            aktywaAII.Aktywa_A_II_1 = KwotyPozycji(r, 4);
            aktywaAII.Aktywa_A_II_2 = KwotyPozycji(r, 5);
            aktywaA.Aktywa_A_II = aktywaAII;

            aktywaA.Aktywa_A_III = KwotyPozycji(r, 6);

            XMLSprFinMala.Aktywa_A_IV aktywaAIV = new XMLSprFinMala.Aktywa_A_IV();
            UstawKwoty(r, 7, k => aktywaAIV.KwotaA = k, k => aktywaAIV.KwotaB = k);
            aktywaAIV.Aktywa_A_IV_1 = KwotyPozycji(r, 8);
            aktywaAIV.Aktywa_A_IV_2 = KwotyPozycji(r, 9);
            aktywaA.Aktywa_A_IV = aktywaAIV;

            aktywaA.Aktywa_A_V = KwotyPozycji(r, 10);
            aktywa.Aktywa_A = aktywaA;

            XMLSprFinMala.Aktywa_B aktywaB = new XMLSprFinMala.Aktywa_B();
            UstawKwoty(r, 11, k => aktywaB.KwotaA = k, k => aktywaB.KwotaB = k);
            aktywaB.Aktywa_B_I = KwotyPozycji(r, 12);

            XMLSprFinMala.Aktywa_B_II aktywaBII = new XMLSprFinMala.Aktywa_B_II();
            UstawKwoty(r, 13, k => aktywaBII.KwotaA = k, k => aktywaBII.KwotaB = k);

            XMLSprFinMala.Aktywa_B_II_A aktywaBIIA = new XMLSprFinMala.Aktywa_B_II_A();
            UstawKwoty(r, 14, k => aktywaBIIA.KwotaA = k, k => aktywaBIIA.KwotaB = k);
            aktywaBIIA.Aktywa_B_II_A_1 = KwotyPozycji(r, 15);
            aktywaBIIA.Aktywa_B_II_A_2 = KwotyPozycji(r, 16);
            aktywaBII.Aktywa_B_II_A = aktywaBIIA;
            aktywaB.Aktywa_B_II = aktywaBII;

            XMLSprFinMala.Aktywa_B_III aktywaBIII = new XMLSprFinMala.Aktywa_B_III();
            UstawKwoty(r, 17, k => aktywaBIII.KwotaA = k, k => aktywaBIII.KwotaB = k);

            XMLSprFinMala.Aktywa_B_III_A aktywaBIIIA = new XMLSprFinMala.Aktywa_B_III_A();
            UstawKwoty(r, 18, k => aktywaBIIIA.KwotaA = k, k => aktywaBIIIA.KwotaB = k);
            aktywaBIIIA.Aktywa_B_III_A_1 = KwotyPozycji(r, 19);
            aktywaBIII.Aktywa_B_III_A = aktywaBIIIA;
            aktywaB.Aktywa_B_III = aktywaBIII;

            aktywaB.Aktywa_B_IV = KwotyPozycji(r, 20);
            aktywa.Aktywa_B = aktywaB;

            aktywa.Aktywa_C = KwotyPozycji(r, 21);
            aktywa.Aktywa_D = KwotyPozycji(r, 22);
            bilans.Aktywa = aktywa;

            #endregion

            #region Pasywa

            // Columns 24–45 hold the liability positions and column 46 holds the liabilities
            // total.
            UstawKwoty(r, 46, k => pasywa.KwotaA = k, k => pasywa.KwotaB = k);

            XMLSprFinMala.Pasywa_A pasywaA = new XMLSprFinMala.Pasywa_A();
            UstawKwoty(r, 24, k => pasywaA.KwotaA = k, k => pasywaA.KwotaB = k);
            pasywaA.Pasywa_A_I = KwotyPozycji(r, 25);

            XMLSprFinMala.Pasywa_A_II pasywaAII = new XMLSprFinMala.Pasywa_A_II();
            UstawKwoty(r, 26, k => pasywaAII.KwotaA = k, k => pasywaAII.KwotaB = k);
            pasywaAII.Pasywa_A_II_1 = KwotyPozycji(r, 27);
            pasywaA.Pasywa_A_II = pasywaAII;

            XMLSprFinMala.Pasywa_A_III pasywaAIII = new XMLSprFinMala.Pasywa_A_III();
            UstawKwoty(r, 28, k => pasywaAIII.KwotaA = k, k => pasywaAIII.KwotaB = k);
            pasywaAIII.Pasywa_A_III_1 = KwotyPozycji(r, 29);
            pasywaA.Pasywa_A_III = pasywaAIII;

            pasywaA.Pasywa_A_IV = KwotyPozycji(r, 30);
            pasywaA.Pasywa_A_V = KwotyPozycji(r, 31);
            pasywaA.Pasywa_A_VI = KwotyPozycji(r, 32);
            pasywaA.Pasywa_A_VII = KwotyPozycji(r, 33);
            pasywa.Pasywa_A = pasywaA;

            XMLSprFinMala.Pasywa_B pasywaB = new XMLSprFinMala.Pasywa_B();
            UstawKwoty(r, 34, k => pasywaB.KwotaA = k, k => pasywaB.KwotaB = k);

            XMLSprFinMala.Pasywa_B_I pasywaBI = new XMLSprFinMala.Pasywa_B_I();
            UstawKwoty(r, 35, k => pasywaBI.KwotaA = k, k => pasywaBI.KwotaB = k);
            pasywaBI.Pasywa_B_I_1 = KwotyPozycji(r, 36);
            pasywaB.Pasywa_B_I = pasywaBI;

            XMLSprFinMala.Pasywa_B_II pasywaBII = new XMLSprFinMala.Pasywa_B_II();
            UstawKwoty(r, 37, k => pasywaBII.KwotaA = k, k => pasywaBII.KwotaB = k);
            pasywaBII.Pasywa_B_II_1 = KwotyPozycji(r, 38);
            pasywaB.Pasywa_B_II = pasywaBII;

            XMLSprFinMala.Pasywa_B_III pasywaBIII = new XMLSprFinMala.Pasywa_B_III();
            UstawKwoty(r, 39, k => pasywaBIII.KwotaA = k, k => pasywaBIII.KwotaB = k);
            pasywaBIII.Pasywa_B_III_A = KwotyPozycji(r, 40);

            XMLSprFinMala.Pasywa_B_III_B pasywaBIIIB = new XMLSprFinMala.Pasywa_B_III_B();
            UstawKwoty(r, 41, k => pasywaBIIIB.KwotaA = k, k => pasywaBIIIB.KwotaB = k);
            pasywaBIIIB.Pasywa_B_III_B_1 = KwotyPozycji(r, 42);
            pasywaBIIIB.Pasywa_B_III_B_2 = KwotyPozycji(r, 43);
            pasywaBIII.Pasywa_B_III_B = pasywaBIIIB;

            pasywaBIII.Pasywa_B_III_C = KwotyPozycji(r, 44);
            pasywaB.Pasywa_B_III = pasywaBIII;

            pasywaB.Pasywa_B_IV = KwotyPozycji(r, 45);
            pasywa.Pasywa_B = pasywaB;
            bilans.Pasywa = pasywa;

            #endregion

            // The tree is attached only after every position has been filled, so a partially built
            // balance is never exposed.
            jednostkaMala.BilansJednostkaMala = bilans;
        }

        private void ZapiszBilans3()
        {
            XMLSprFinMikro.BilansJM bilans = new XMLSprFinMikro.BilansJM();
            XMLSprFinMikro.AktywaJM aktywa = new XMLSprFinMikro.AktywaJM();
            XMLSprFinMikro.PasywaJM pasywa = new XMLSprFinMikro.PasywaJM();

            // Button2 is the default here, so pressing Enter answers No and keeps the saved
            // statement.
            DataRow r = NaliczBilans(UIDZestawienia(MessageBoxDefaultButton.Button2));
            // Returning early leaves any previous BilansJednostkaMikro untouched.
            if (r == null)
                return;

            #region Aktywa

            // The micro row is shorter: columns 1–6 are asset positions and column 7 is the assets
            // total.
            UstawKwoty(r, 7, k => aktywa.KwotaA = k, k => aktywa.KwotaB = k);
            aktywa.Aktywa_A = KwotyPozycji(r, 1);

            XMLSprFinMikro.Aktywa_B aktywaB = new XMLSprFinMikro.Aktywa_B();
            UstawKwoty(r, 2, k => aktywaB.KwotaA = k, k => aktywaB.KwotaB = k);
            aktywaB.Aktywa_B_1 = KwotyPozycji(r, 3);
            aktywaB.Aktywa_B_2 = KwotyPozycji(r, 4);
            aktywa.Aktywa_B = aktywaB;

            aktywa.Aktywa_C = KwotyPozycji(r, 5);
            aktywa.Aktywa_D = KwotyPozycji(r, 6);
            bilans.Aktywa = aktywa;

            #endregion

            #region Pasywa

            // Liabilities use columns 8–13 with the total in column 14. Column 10 is not read by
            // this method.
            UstawKwoty(r, 14, k => pasywa.KwotaA = k, k => pasywa.KwotaB = k);

            XMLSprFinMikro.Pasywa_A pasywaA = new XMLSprFinMikro.Pasywa_A();
            UstawKwoty(r, 8, k => pasywaA.KwotaA = k, k => pasywaA.KwotaB = k);
            pasywaA.Pasywa_A_1 = KwotyPozycji(r, 9);
            pasywa.Pasywa_A = pasywaA;

            XMLSprFinMikro.Pasywa_B pasywaB = new XMLSprFinMikro.Pasywa_B();
            UstawKwoty(r, 11, k => pasywaB.KwotaA = k, k => pasywaB.KwotaB = k);
            pasywaB.Pasywa_B_1 = KwotyPozycji(r, 12);
            pasywaB.Pasywa_B_2 = KwotyPozycji(r, 13);
            pasywa.Pasywa_B = pasywaB;
            bilans.Pasywa = pasywa;

            #endregion

            // Assigned only after both sides are built, replacing any earlier micro balance.
            jednostkaMikro.BilansJednostkaMikro = bilans;
        }

        #endregion
    }
}
