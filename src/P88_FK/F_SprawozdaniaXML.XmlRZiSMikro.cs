/*
 * Builds the micro-entity profit and loss section of the financial statement XML from the first
 * row that a stored procedure returns. ZapiszRZiS3 first looks for a statement already computed
 * for the form's unit, year and period, and asks the user whether to reuse it. It then runs
 * fkr_SprPodst and copies the column pairs Kn and Bn into the nested RZiSJM sections A to G. The
 * shared dt field is overwritten by each of the two queries in turn, and the result is stored on
 * jednostkaMikro.
 */
using System;
using System.Windows.Forms;
using System.Xml.Schema;
using DefTypSprFin;
using norneVia;
using lanroVio;
using XMLSprFin;
using XMLSprFinMikro;
using ScintillaNET;

namespace P88_FK
{
    public partial class F_SprawozdaniaXML : Form
    {
        #region Rachunek zysków i strat (wariant kalkulacyjny)

        /// <summary>
        /// Wypełnia dane RZiS jednostki mikro do pliku XML
        /// </summary>
        private void ZapiszRZiS3(TypSpraw TypS)
        {
            XMLSprFinMikro.RZiSJM rZiSJM = new XMLSprFinMikro.RZiSJM();
            DefTypSprFin.KwotyPozycji kwotyPozycji;
            // Zatw and Bz go to the procedure as 0 or 1 flags, and each becomes 1 only when its
            // checkbox is ticked.
            byte Zatw = 0, Bz = 0;
            if (chZatw.Checked == true)
                Zatw = 1;
            if (chBZ.Checked == true)
                Bz = 1;

            // Guid.Empty means that no stored statement is reused, and the procedure call below
            // receives the bare word Null for it.
            Guid UidNal = Guid.Empty;
            // Resets the rZiSKalk field to a fresh instance on every run of this method.
            rZiSKalk = new RZiSKalk();

            // Looks up a stored statement of kind 2 for the current JK, year and period, and only
            // its first row is read below. Single quotes in the text values are doubled so that
            // they stay inside the SQL string literals.
            CommonInfo.OpenSQLDataTable(string.Format(@"SELECT UID,DataK, OkrSprB,TylkoZatw,BezBZ,Blokada FROM fkrZest_n 
                WHERE (Zestawienie = 2) AND (JK = {0}) AND (RokObr = '{1}') AND (OkrSpr = '{2}')", _JK, _RokObr?.Replace("'", "''"), _OkrSpr?.Replace("'", "''")), out dt);

            // jeżeli bilans naliczony nie wiemy czy aktualny !!!

            if (dt.Rows.Count > 0)
                if (InnyOkres())
                {
                    // When InnyOkres() is true and the stored statement is locked, the user is
                    // only informed and its UID is still reused. When it is not locked, answering
                    // No (the default button) reuses the UID, while Yes leaves UidNal empty so
                    // that nothing stored is passed. When InnyOkres() is false, the UID is reused
                    // without asking.
                    if ((bool)dt.Rows[0]["Blokada"]) {
                        System.Windows.Forms.MessageBox.Show(infSprawozdanieNalInneParBlok, "Rachunek zysków i strat (wariant kalkulacyjny)", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        UidNal = (Guid)dt.Rows[0]["UID"];
                    }
                    else if (System.Windows.Forms.MessageBox.Show(infSprawozdanieNalInnePar, "Rachunek zysków i strat (wariant kalkulacyjny)", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        UidNal = (Guid)dt.Rows[0]["UID"];
                }
                else
                    UidNal = (Guid)dt.Rows[0]["UID"];

            // The date is formatted as yyyyMMdd, and the UID is passed quoted. For example, with
            // Zatw 1, Bz 0 and no reuse, the call ends in 1,Null,0,0. The result replaces dt.
            CommonInfo.OpenSQLDataTable(string.Format("exec fkr_SprPodst 2,{0},'{1}','{2:yyyyMMdd}','{3}',{4},2,1,{5},0,{6}",
                _JK, _RokObr?.Replace("'", "''"), dtpDataDo.Value, _OkrSprP?.Replace("'", "''"), Zatw, (UidNal == Guid.Empty) ? "Null" : "'" + UidNal.ToString() + "'", Bz), out dt);

            // With no rows nothing is assigned, so any earlier RZiSJednostkaMikro on
            // jednostkaMikro stays as it was.
            if (dt.Rows.Count > 0)
            {
                #region RzisA
                // Each section takes its totals from a Kn and Bn pair, with Kn going to KwotaA and
                // Bn to KwotaB. A DBNull leaves that amount at its default, and a column value
                // that is not decimal makes the cast throw.
                XMLSprFinMikro.RZiSJM_A RZiSJM_A = new XMLSprFinMikro.RZiSJM_A();
                if (dt.Rows[0]["K1"] != DBNull.Value)
                    RZiSJM_A.KwotaA = (decimal)dt.Rows[0]["K1"];
                if (dt.Rows[0]["B1"] != DBNull.Value)
                    RZiSJM_A.KwotaB = (decimal)dt.Rows[0]["B1"];

                // A new KwotyPozycji is created before every position so that each position holds
                // its own amounts. Reusing one instance would leave every position assigned from
                // it with the last values written.
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K2"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K2"];
                if (dt.Rows[0]["B2"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B2"];

                RZiSJM_A.A_1 = kwotyPozycji;

                rZiSJM.A = RZiSJM_A;
                #endregion

                #region RzisB
                // Section B takes its totals from column 3, and columns 4 to 7 fill B_I to B_IV in
                // that order.
                XMLSprFinMikro.RZiSJM_B RZiSJM_B = new RZiSJM_B();
                if (dt.Rows[0]["K3"] != DBNull.Value)
                    RZiSJM_B.KwotaA = (decimal)dt.Rows[0]["K3"];
                if (dt.Rows[0]["B3"] != DBNull.Value)
                    RZiSJM_B.KwotaB = (decimal)dt.Rows[0]["B3"];

                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K4"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K4"];
                if (dt.Rows[0]["B4"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B4"];

                RZiSJM_B.B_I = kwotyPozycji;

                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K5"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K5"];
                if (dt.Rows[0]["B5"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B5"];

                RZiSJM_B.B_II = kwotyPozycji;

                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K6"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K6"];
                if (dt.Rows[0]["B6"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B6"];

                RZiSJM_B.B_III = kwotyPozycji;

                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K7"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K7"];
                if (dt.Rows[0]["B7"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B7"];

                RZiSJM_B.B_IV = kwotyPozycji;

                rZiSJM.B = RZiSJM_B;
                #endregion

                #region RzisC
                // Section C takes its totals from column 8 and its single position C_1 from column
                // 9.
                XMLSprFinMikro.RZiSJM_C RZiSJM_C = new RZiSJM_C();
                if (dt.Rows[0]["K8"] != DBNull.Value)
                    RZiSJM_C.KwotaA = (decimal)dt.Rows[0]["K8"];
                if (dt.Rows[0]["B8"] != DBNull.Value)
                    RZiSJM_C.KwotaB = (decimal)dt.Rows[0]["B8"];

                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K9"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K9"];
                if (dt.Rows[0]["B9"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B9"];

                RZiSJM_C.C_1 = kwotyPozycji;

                rZiSJM.C = RZiSJM_C;
                #endregion

                #region RzisD
                // Section D follows the same pattern, with totals from column 10 and D_1 from
                // column 11.
                XMLSprFinMikro.RZiSJM_D RZiSJM_D = new RZiSJM_D();
                if (dt.Rows[0]["K10"] != DBNull.Value)
                    RZiSJM_D.KwotaA = (decimal)dt.Rows[0]["K10"];
                if (dt.Rows[0]["B10"] != DBNull.Value)
                    RZiSJM_D.KwotaB = (decimal)dt.Rows[0]["B10"];

                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K11"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K11"];
                if (dt.Rows[0]["B11"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B11"];

                RZiSJM_D.D_1 = kwotyPozycji;

                rZiSJM.D = RZiSJM_D;
                #endregion

                #region RzisE
                // Section E has no positions of its own, so the pair from column 12 is set on it
                // directly.
                kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                if (dt.Rows[0]["K12"] != DBNull.Value)
                    kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K12"];
                if (dt.Rows[0]["B12"] != DBNull.Value)
                    kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B12"];

                rZiSJM.E = kwotyPozycji;
                #endregion
                // The meaning of column 13 depends on TypS. For MikroArt3 it becomes the flat F.
                // Otherwise it holds the totals of G, and columns 14 and 15 become G_I and G_II,
                // so those two columns are read only in this second branch.
                if (TypS == TypSpraw.MikroArt3)
                {
                    #region RZiSF

                    kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K13"] != DBNull.Value)
                        kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K13"];
                    if (dt.Rows[0]["B13"] != DBNull.Value)
                        kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B13"];

                    rZiSJM.F = kwotyPozycji;
                    #endregion
                }
                else
                {
                    #region RzisG

                    XMLSprFinMikro.RZiSJM_G RZiSJM_G = new XMLSprFinMikro.RZiSJM_G();
                    if (dt.Rows[0]["K13"] != DBNull.Value)
                        RZiSJM_G.KwotaA = (decimal)dt.Rows[0]["K13"];
                    if (dt.Rows[0]["B13"] != DBNull.Value)
                        RZiSJM_G.KwotaB = (decimal)dt.Rows[0]["B13"];

                    kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K14"] != DBNull.Value)
                        kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K14"];
                    if (dt.Rows[0]["B14"] != DBNull.Value)
                        kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B14"];

                    RZiSJM_G.G_I = kwotyPozycji;

                    kwotyPozycji = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K15"] != DBNull.Value)
                        kwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K15"];
                    if (dt.Rows[0]["B15"] != DBNull.Value)
                        kwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B15"];

                    RZiSJM_G.G_II = kwotyPozycji;

                    rZiSJM.G = RZiSJM_G;
                    #endregion
                }

                // The finished profit and loss object replaces RZiSJednostkaMikro on the form's
                // jednostkaMikro field.
                jednostkaMikro.RZiSJednostkaMikro = rZiSJM;
            }
        }
        #endregion
    }
}
