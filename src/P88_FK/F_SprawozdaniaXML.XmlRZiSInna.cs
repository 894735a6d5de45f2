/*
 * Builds the income-statement part of an XML financial report, in one of two layouts chosen by the
 * wersja argument: 0 fills an RZiSKalk tree and 1 fills an RZiSPor tree. For the chosen layout it
 * first looks in fkrZest_n for a statement already saved under the same _JK, _RokObr and _OkrSpr,
 * and may ask the user whether to reuse it. It then runs the stored procedure fkr_SprPodst and
 * copies the numbered K and B columns of the first result row into the KwotaA and KwotaB amounts
 * of the tree. The tree goes into a new jednostkaInnaRZiS, which is finally assigned to
 * jednostkaInna.RZiS, so jednostkaInna must not be null when this runs.
 */
using System;
using System.Windows.Forms;
using FastReport;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using lanroVio;
using XMLSprFin;

namespace P88_FK
{
    public partial class F_SprawozdaniaXML : Form
    {
        /// <summary>
        /// wersja 0 builds the layout captioned "wariant kalkulacyjny" from statement type 2, and
        /// wersja 1 builds the "wariant porównawczy" layout from statement type 3. Any other value
        /// skips both blocks, and jednostkaInna.RZiS then receives an empty JednostkaInnaRZiS. The
        /// members dt, rZiSKalk, rZiSPor and jednostkaInnaRZiS are overwritten by each call, so
        /// nothing from an earlier call is kept.
        /// </summary>
        private void ZapiszRZiS(short wersja)
        {
            // A new container is made on every call, so a layout built by an earlier call never
            // stays attached when the other layout, or neither, is built now.
            jednostkaInnaRZiS = new JednostkaInnaRZiS();
            // k is only a scratch reference. Every leaf position gets its own new KwotyPozycji
            // just before it is filled and attached, so no two positions share an instance.
            KwotyPozycji k;
            // The two check boxes reach the procedure as 0 or 1. For example, chZatw checked and
            // chBZ unchecked gives zatw = 1 and bz = 0.
            byte zatw = 0;
            byte bz = 0;
            if (chZatw.Checked) zatw = 1;
            if (chBZ.Checked) bz = 1;
            // Guid.Empty means no saved statement is reused. In that case the procedure call
            // writes the bare word Null in place of a quoted id.
            Guid guidSpr = Guid.Empty;
            if (wersja == 0)
            {
                // The previous rZiSKalk, if any, is discarded here. It is attached to the
                // container only further down, and only if the procedure returns a row.
                rZiSKalk = new RZiSKalk();
                // The filter is Zestawienie = 2 plus the form's unit, year and period values,
                // spliced into the SQL text. Only the first returned row is read below, whatever
                // the number of matches.
                CommonInfo.OpenSQLDataTable(String.Format(@"SELECT UID,DataK, OkrSprB,TylkoZatw,BezBZ,Blokada FROM fkrZest_n 
                WHERE (Zestawienie = 2) AND (JK = {0}) AND (RokObr = '{1}') AND (OkrSpr = '{2}')", this._JK, this._RokObr, this._OkrSpr), out dt);
                // With no saved row, guidSpr stays Empty. With a saved row, the else below belongs
                // to the InnyOkres() test: when it returns false the saved UID is reused without
                // asking, and when it returns true the outcome depends on Blokada. InnyOkres() is
                // called only when a saved row exists.
                if (dt.Rows.Count > 0)
                    if (InnyOkres())
                    {
                        // Blokada is cast straight to bool, so a DBNull in that column throws
                        // InvalidCastException. If Blokada is false, the user is asked Yes/No with
                        // No as the default button: No, or Enter, reuses the saved UID, and Yes
                        // leaves guidSpr Empty so the procedure runs without it.
                        if ((bool)dt.Rows[0]["Blokada"])
                        {
                            // A locked saved statement cannot be declined. The user only gets an
                            // OK warning, and its UID is passed to the procedure regardless.
                            MessageBox.Show(infSprawozdanieNalInneParBlok, "Rachunek zysków i strat (wariant kalkulacyjny)", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            guidSpr = (Guid)dt.Rows[0]["UID"];
                        }
                        else if (MessageBox.Show(infSprawozdanieNalInnePar, "Rachunek zysków i strat (wariant kalkulacyjny)", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                            guidSpr = (Guid)dt.Rows[0]["UID"];
                    }
                    else
                        guidSpr = (Guid)dt.Rows[0]["UID"];
                // The placeholders go in this order: statement type 2, _JK unquoted, _RokObr
                // quoted, the dtpDataDo date as quoted yyyyMMdd, _OkrSprP quoted, zatw, fixed 2
                // and 1, the id, fixed 0, bz. The lookup above filtered on _OkrSpr, while this
                // call passes _OkrSprP. With zatw = 1, bz = 0 and no saved row, the tail reads
                // 1,2,1,Null,0,0. A saved id is quoted in the hyphenated Guid.ToString() form. The
                // result replaces dt.
                CommonInfo.OpenSQLDataTable(String.Format(@"exec fkr_SprPodst 2,{0},'{1}','{2:yyyyMMdd}','{3}',{4},2,1,{5},0,{6}", _JK, this._RokObr, dtpDataDo.Value, this._OkrSprP, zatw, guidSpr == Guid.Empty ? "Null" : @"'" + guidSpr.ToString() + @"'", bz), out dt);
                // If the procedure returns no rows, the tree stays empty and is never attached, so
                // jednostkaInnaRZiS.RZiSKalk keeps whatever the container class starts with.
                if (dt.Rows.Count > 0)
                {
                    RZiSKalk_A rZiSKalk_A = new RZiSKalk_A();
                    if (dt.Rows[0]["K1"] != DBNull.Value) rZiSKalk_A.KwotaA = (decimal)dt.Rows[0]["K1"];
                    if (dt.Rows[0]["B1"] != DBNull.Value) rZiSKalk_A.KwotaB = (decimal)dt.Rows[0]["B1"];
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K2"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K2"];
                    if (dt.Rows[0]["B2"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B2"];
                    rZiSKalk_A.RZiSKalk_A_J = k;
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K3"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K3"];
                    if (dt.Rows[0]["B3"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B3"];
                    rZiSKalk_A.RZiSKalk_A_I = k;
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K4"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K4"];
                    if (dt.Rows[0]["B4"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B4"];
                    rZiSKalk_A.RZiSKalk_A_II = k;
                    rZiSKalk.RZiSKalk_A = rZiSKalk_A;
                    RZiSKalk_B rZiSKalk_B = new RZiSKalk_B();
                    if (dt.Rows[0]["K5"] != DBNull.Value) rZiSKalk_B.KwotaA = (decimal)dt.Rows[0]["K5"];
                    if (dt.Rows[0]["B5"] != DBNull.Value) rZiSKalk_B.KwotaB = (decimal)dt.Rows[0]["B5"];
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K6"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K6"];
                    if (dt.Rows[0]["B6"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B6"];
                    rZiSKalk_B.RZiSKalk_B_J = k;
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K7"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K7"];
                    if (dt.Rows[0]["B7"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B7"];
                    rZiSKalk_B.RZiSKalk_B_I = k;
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K8"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K8"];
                    if (dt.Rows[0]["B8"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B8"];
                    rZiSKalk_B.RZiSKalk_B_II = k;
                    rZiSKalk.RZiSKalk_B = rZiSKalk_B;
                    // C, D, E and F have no children and take plain KwotyPozycji from columns 9 to
                    // 12 in that order.
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K9"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K9"];
                    if (dt.Rows[0]["B9"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B9"];
                    rZiSKalk.RZiSKalk_C = k;
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K10"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K10"];
                    if (dt.Rows[0]["B10"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B10"];
                    rZiSKalk.RZiSKalk_D = k;
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K11"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K11"];
                    if (dt.Rows[0]["B11"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B11"];
                    rZiSKalk.RZiSKalk_E = k;
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K12"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K12"];
                    if (dt.Rows[0]["B12"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B12"];
                    rZiSKalk.RZiSKalk_F = k;
                    RZiSKalk_G rZiSKalk_G = new RZiSKalk_G();
                    if (dt.Rows[0]["K13"] != DBNull.Value) rZiSKalk_G.KwotaA = (decimal)dt.Rows[0]["K13"];
                    if (dt.Rows[0]["B13"] != DBNull.Value) rZiSKalk_G.KwotaB = (decimal)dt.Rows[0]["B13"];
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K14"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K14"];
                    if (dt.Rows[0]["B14"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B14"];
                    rZiSKalk_G.RZiSKalk_G_I = k;
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K15"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K15"];
                    if (dt.Rows[0]["B15"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B15"];
                    rZiSKalk_G.RZiSKalk_G_II = k;
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K16"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K16"];
                    if (dt.Rows[0]["B16"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B16"];
                    rZiSKalk_G.RZiSKalk_G_III = k;
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K17"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K17"];
                    if (dt.Rows[0]["B17"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B17"];
                    rZiSKalk_G.RZiSKalk_G_IV = k;
                    rZiSKalk.RZiSKalk_G = rZiSKalk_G;
                    RZiSKalk_H rZiSKalk_H = new RZiSKalk_H();
                    if (dt.Rows[0]["K18"] != DBNull.Value) rZiSKalk_H.KwotaA = (decimal)dt.Rows[0]["K18"];
                    if (dt.Rows[0]["B18"] != DBNull.Value) rZiSKalk_H.KwotaB = (decimal)dt.Rows[0]["B18"];
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K19"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K19"];
                    if (dt.Rows[0]["B19"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B19"];
                    rZiSKalk_H.RZiSKalk_H_I = k;
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K20"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K20"];
                    if (dt.Rows[0]["B20"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B20"];
                    rZiSKalk_H.RZiSKalk_H_II = k;
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K21"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K21"];
                    if (dt.Rows[0]["B21"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B21"];
                    rZiSKalk_H.RZiSKalk_H_III = k;
                    rZiSKalk.RZiSKalk_H = rZiSKalk_H;
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K22"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K22"];
                    if (dt.Rows[0]["B22"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B22"];
                    rZiSKalk.RZiSKalk_I = k;
                    // J is the deepest branch. J takes 23 and J_I takes 24. J_I_A takes 25 and its
                    // one child 26, and J_I_B takes 27 and its child 28. J_II takes 29 and its
                    // child 30, and J_III takes 31 and its child 32. The leaves J_IV and J_V take
                    // 33 and 34.
                    RZiSKalk_J rZiSKalk_J = new RZiSKalk_J();
                    if (dt.Rows[0]["K23"] != DBNull.Value) rZiSKalk_J.KwotaA = (decimal)dt.Rows[0]["K23"];
                    if (dt.Rows[0]["B23"] != DBNull.Value) rZiSKalk_J.KwotaB = (decimal)dt.Rows[0]["B23"];
                    RZiSKalk_J_I rZiSKalk_J_I = new RZiSKalk_J_I();
                    if (dt.Rows[0]["K24"] != DBNull.Value) rZiSKalk_J_I.KwotaA = (decimal)dt.Rows[0]["K24"];
                    if (dt.Rows[0]["B24"] != DBNull.Value) rZiSKalk_J_I.KwotaB = (decimal)dt.Rows[0]["B24"];
                    RZiSKalk_J_I_A rZiSKalk_J_I_A = new RZiSKalk_J_I_A();
                    if (dt.Rows[0]["K25"] != DBNull.Value) rZiSKalk_J_I_A.KwotaA = (decimal)dt.Rows[0]["K25"];
                    if (dt.Rows[0]["B25"] != DBNull.Value) rZiSKalk_J_I_A.KwotaB = (decimal)dt.Rows[0]["B25"];
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K26"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K26"];
                    if (dt.Rows[0]["B26"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B26"];
                    rZiSKalk_J_I_A.RZiSKalk_J_I_A_1 = k;
                    // A nested node is hung on its parent once its own amounts and child are set.
                    // The same build-then-attach order repeats for J_I_B, J_I and the other
                    // sub-branches.
                    rZiSKalk_J_I.RZiSKalk_J_I_A = rZiSKalk_J_I_A;
                    RZiSKalk_J_I_B rZiSKalk_J_I_B = new RZiSKalk_J_I_B();
                    if (dt.Rows[0]["K27"] != DBNull.Value) rZiSKalk_J_I_B.KwotaA = (decimal)dt.Rows[0]["K27"];
                    if (dt.Rows[0]["B27"] != DBNull.Value) rZiSKalk_J_I_B.KwotaB = (decimal)dt.Rows[0]["B27"];
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K28"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K28"];
                    if (dt.Rows[0]["B28"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B28"];
                    rZiSKalk_J_I_B.RZiSKalk_J_I_B_1 = k;
                    rZiSKalk_J_I.RZiSKalk_J_I_B = rZiSKalk_J_I_B;
                    rZiSKalk_J.RZiSKalk_J_I = rZiSKalk_J_I;
                    RZiSKalk_J_II rZiSKalk_J_II = new RZiSKalk_J_II();
                    if (dt.Rows[0]["K29"] != DBNull.Value) rZiSKalk_J_II.KwotaA = (decimal)dt.Rows[0]["K29"];
                    if (dt.Rows[0]["B29"] != DBNull.Value) rZiSKalk_J_II.KwotaB = (decimal)dt.Rows[0]["B29"];
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K30"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K30"];
                    if (dt.Rows[0]["B30"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B30"];
                    rZiSKalk_J_II.RZiSKalk_J_II_J = k;
                    rZiSKalk_J.RZiSKalk_J_II = rZiSKalk_J_II;
                    RZiSKalk_J_III rZiSKalk_J_III = new RZiSKalk_J_III();
                    if (dt.Rows[0]["K31"] != DBNull.Value) rZiSKalk_J_III.KwotaA = (decimal)dt.Rows[0]["K31"];
                    if (dt.Rows[0]["B31"] != DBNull.Value) rZiSKalk_J_III.KwotaB = (decimal)dt.Rows[0]["B31"];
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K32"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K32"];
                    if (dt.Rows[0]["B32"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B32"];
                    rZiSKalk_J_III.RZiSKalk_J_III_J = k;
                    rZiSKalk_J.RZiSKalk_J_III = rZiSKalk_J_III;
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K33"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K33"];
                    if (dt.Rows[0]["B33"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B33"];
                    rZiSKalk_J.RZiSKalk_J_IV = k;
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K34"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K34"];
                    if (dt.Rows[0]["B34"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B34"];
                    rZiSKalk_J.RZiSKalk_J_V = k;
                    rZiSKalk.RZiSKalk_J = rZiSKalk_J;
                    // K takes 35. K_I takes 36 and its child 37, and K_II takes 38 and its child
                    // 39. The leaves K_III and K_IV take 40 and 41.
                    RZiSKalk_K rZiSKalk_K = new RZiSKalk_K();
                    if (dt.Rows[0]["K35"] != DBNull.Value) rZiSKalk_K.KwotaA = (decimal)dt.Rows[0]["K35"];
                    if (dt.Rows[0]["B35"] != DBNull.Value) rZiSKalk_K.KwotaB = (decimal)dt.Rows[0]["B35"];
                    RZiSKalk_K_I rZiSKalk_K_I = new RZiSKalk_K_I();
                    if (dt.Rows[0]["K36"] != DBNull.Value) rZiSKalk_K_I.KwotaA = (decimal)dt.Rows[0]["K36"];
                    if (dt.Rows[0]["B36"] != DBNull.Value) rZiSKalk_K_I.KwotaB = (decimal)dt.Rows[0]["B36"];
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K37"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K37"];
                    if (dt.Rows[0]["B37"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B37"];
                    rZiSKalk_K_I.RZiSKalk_K_I_J = k;
                    rZiSKalk_K.RZiSKalk_K_I = rZiSKalk_K_I;
                    RZiSKalk_K_II rZiSKalk_K_II = new RZiSKalk_K_II();
                    if (dt.Rows[0]["K38"] != DBNull.Value) rZiSKalk_K_II.KwotaA = (decimal)dt.Rows[0]["K38"];
                    if (dt.Rows[0]["B38"] != DBNull.Value) rZiSKalk_K_II.KwotaB = (decimal)dt.Rows[0]["B38"];
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K39"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K39"];
                    if (dt.Rows[0]["B39"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B39"];
                    rZiSKalk_K_II.RZiSKalk_K_II_J = k;
                    rZiSKalk_K.RZiSKalk_K_II = rZiSKalk_K_II;
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K40"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K40"];
                    if (dt.Rows[0]["B40"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B40"];
                    rZiSKalk_K.RZiSKalk_K_III = k;
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K41"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K41"];
                    if (dt.Rows[0]["B41"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B41"];
                    rZiSKalk_K.RZiSKalk_K_IV = k;
                    rZiSKalk.RZiSKalk_K = rZiSKalk_K;
                    // L, M, N and O are flat leaves at columns 42 to 45, the highest column number
                    // this layout reads.
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K42"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K42"];
                    if (dt.Rows[0]["B42"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B42"];
                    rZiSKalk.RZiSKalk_L = k;
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K43"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K43"];
                    if (dt.Rows[0]["B43"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B43"];
                    rZiSKalk.RZiSKalk_M = k;
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K44"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K44"];
                    if (dt.Rows[0]["B44"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B44"];
                    rZiSKalk.RZiSKalk_N = k;
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K45"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K45"];
                    if (dt.Rows[0]["B45"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B45"];
                    rZiSKalk.RZiSKalk_O = k;
                    // This is reached only when the procedure returned at least one row. Only then
                    // does the container get the kalkulacyjny tree.
                    jednostkaInnaRZiS.RZiSKalk = rZiSKalk;
                }
            }
            // guidSpr is cleared so the wersja 1 block sends Null unless its own lookup finds a
            // statement to reuse. Without this, an id found for the other layout could reach the
            // type 3 call.
            guidSpr = Guid.Empty;
            if (wersja == 1)
            {
                // As with rZiSKalk, the previous rZiSPor is replaced. It is attached only if the
                // procedure below returns a row.
                rZiSPor = new RZiSPor();
                // This is the same lookup as for wersja 0 but filtered on Zestawienie = 3, again
                // reading only the first matching row.
                CommonInfo.OpenSQLDataTable(String.Format(@"SELECT UID,DataK, OkrSprB,TylkoZatw,BezBZ,Blokada FROM fkrZest_n 
                WHERE (Zestawienie = 3) AND (JK = {0}) AND (RokObr = '{1}') AND (OkrSpr = '{2}')", this._JK, this._RokObr, this._OkrSpr), out dt);
                // The reuse decision works as in the wersja 0 block. A false InnyOkres() reuses
                // the saved UID, a locked row is reused after a warning, and otherwise answering
                // No, the default, reuses it.
                if (dt.Rows.Count > 0)
                    if (InnyOkres())
                    {
                        // A DBNull in Blokada throws here as well, because of the direct cast to
                        // bool.
                        if ((bool)dt.Rows[0]["Blokada"])
                        {
                            // Only the caption differs from the kalkulacyjny branch. The locked
                            // statement's UID is still taken after the warning.
                            MessageBox.Show(infSprawozdanieNalInneParBlok, "Rachunek zysków i strat (wariant porównawczy)", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            guidSpr = (Guid)dt.Rows[0]["UID"];
                        }
                        else if (MessageBox.Show(infSprawozdanieNalInnePar, "Rachunek zysków i strat (wariant porównawczy)", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                            guidSpr = (Guid)dt.Rows[0]["UID"];
                    }
                    else
                        guidSpr = (Guid)dt.Rows[0]["UID"];
                // The argument list matches the wersja 0 call except for the statement type, 3.
                // Here the same column numbers feed a different tree of 51 lines instead of 45,
                // so K/B numbering is specific to each layout.
                CommonInfo.OpenSQLDataTable(String.Format(@"exec fkr_SprPodst 3,{0},'{1}','{2:yyyyMMdd}','{3}',{4},2,1,{5},0,{6}", _JK, this._RokObr, dtpDataDo.Value, this._OkrSprP, zatw, guidSpr == Guid.Empty ? "Null" : @"'" + guidSpr.ToString() + @"'", bz), out dt);
                // With no rows from the type 3 call, rZiSPor is left empty and never placed on the
                // container.
                if (dt.Rows.Count > 0)
                {
                    // The porównawczy section A takes column 1. Its five children J, I, II, III
                    // and IV take 2 to 6, one more child than A in the other layout.
                    RZiSPor_A rZiSPor_A = new RZiSPor_A();
                    if (dt.Rows[0]["K1"] != DBNull.Value) rZiSPor_A.KwotaA = (decimal)dt.Rows[0]["K1"];
                    if (dt.Rows[0]["B1"] != DBNull.Value) rZiSPor_A.KwotaB = (decimal)dt.Rows[0]["B1"];
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K2"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K2"];
                    if (dt.Rows[0]["B2"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B2"];
                    rZiSPor_A.RZiSPor_A_J = k;
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K3"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K3"];
                    if (dt.Rows[0]["B3"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B3"];
                    rZiSPor_A.RZiSPor_A_I = k;
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K4"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K4"];
                    if (dt.Rows[0]["B4"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B4"];
                    rZiSPor_A.RZiSPor_A_II = k;
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K5"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K5"];
                    if (dt.Rows[0]["B5"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B5"];
                    rZiSPor_A.RZiSPor_A_III = k;
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K6"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K6"];
                    if (dt.Rows[0]["B6"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B6"];
                    rZiSPor_A.RZiSPor_A_IV = k;
                    rZiSPor.RZiSPor_A = rZiSPor_A;
                    // B takes 7, and its leaves I, II and III take 8, 9 and 10. B_IV is itself a
                    // parent at 11 with one child at 12. Leaf V takes 13.
                    RZiSPor_B rZiSPor_B = new RZiSPor_B();
                    if (dt.Rows[0]["K7"] != DBNull.Value) rZiSPor_B.KwotaA = (decimal)dt.Rows[0]["K7"];
                    if (dt.Rows[0]["B7"] != DBNull.Value) rZiSPor_B.KwotaB = (decimal)dt.Rows[0]["B7"];
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K8"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K8"];
                    if (dt.Rows[0]["B8"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B8"];
                    rZiSPor_B.RZiSPor_B_I = k;
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K9"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K9"];
                    if (dt.Rows[0]["B9"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B9"];
                    rZiSPor_B.RZiSPor_B_II = k;
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K10"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K10"];
                    if (dt.Rows[0]["B10"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B10"];
                    rZiSPor_B.RZiSPor_B_III = k;
                    RZiSPor_B_IV rZiSPor_B_IV = new RZiSPor_B_IV();
                    if (dt.Rows[0]["K11"] != DBNull.Value) rZiSPor_B_IV.KwotaA = (decimal)dt.Rows[0]["K11"];
                    if (dt.Rows[0]["B11"] != DBNull.Value) rZiSPor_B_IV.KwotaB = (decimal)dt.Rows[0]["B11"];
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K12"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K12"];
                    if (dt.Rows[0]["B12"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B12"];
                    rZiSPor_B_IV.RZiSPor_B_IV_1 = k;
                    rZiSPor_B.RZiSPor_B_IV = rZiSPor_B_IV;
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K13"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K13"];
                    if (dt.Rows[0]["B13"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B13"];
                    rZiSPor_B.RZiSPor_B_V = k;
                    // B_VI repeats the B_IV shape: own amounts at 14 and a single child at 15.
                    // Leaves VII and VIII then take 16 and 17.
                    RZiSPor_B_VI rZiSPor_B_VI = new RZiSPor_B_VI();
                    if (dt.Rows[0]["K14"] != DBNull.Value) rZiSPor_B_VI.KwotaA = (decimal)dt.Rows[0]["K14"];
                    if (dt.Rows[0]["B14"] != DBNull.Value) rZiSPor_B_VI.KwotaB = (decimal)dt.Rows[0]["B14"];
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K15"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K15"];
                    if (dt.Rows[0]["B15"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B15"];
                    rZiSPor_B_VI.RZiSPor_B_VI_1 = k;
                    rZiSPor_B.RZiSPor_B_VI = rZiSPor_B_VI;
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K16"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K16"];
                    if (dt.Rows[0]["B16"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B16"];
                    rZiSPor_B.RZiSPor_B_VII = k;
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K17"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K17"];
                    if (dt.Rows[0]["B17"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B17"];
                    rZiSPor_B.RZiSPor_B_VIII = k;
                    rZiSPor.RZiSPor_B = rZiSPor_B;
                    // C is a flat leaf at column 18, placed directly on rZiSPor.
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K18"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K18"];
                    if (dt.Rows[0]["B18"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B18"];
                    rZiSPor.RZiSPor_C = k;
                    RZiSPor_D rZiSPor_D = new RZiSPor_D();
                    if (dt.Rows[0]["K19"] != DBNull.Value) rZiSPor_D.KwotaA = (decimal)dt.Rows[0]["K19"];
                    if (dt.Rows[0]["B19"] != DBNull.Value) rZiSPor_D.KwotaB = (decimal)dt.Rows[0]["B19"];
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K20"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K20"];
                    if (dt.Rows[0]["B20"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B20"];
                    rZiSPor_D.RZiSPor_D_I = k;
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K21"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K21"];
                    if (dt.Rows[0]["B21"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B21"];
                    rZiSPor_D.RZiSPor_D_II = k;
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K22"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K22"];
                    if (dt.Rows[0]["B22"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B22"];
                    rZiSPor_D.RZiSPor_D_III = k;
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K23"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K23"];
                    if (dt.Rows[0]["B23"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B23"];
                    rZiSPor_D.RZiSPor_D_IV = k;
                    rZiSPor.RZiSPor_D = rZiSPor_D;
                    RZiSPor_E rZiSPor_E = new RZiSPor_E();
                    if (dt.Rows[0]["K24"] != DBNull.Value) rZiSPor_E.KwotaA = (decimal)dt.Rows[0]["K24"];
                    if (dt.Rows[0]["B24"] != DBNull.Value) rZiSPor_E.KwotaB = (decimal)dt.Rows[0]["B24"];
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K25"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K25"];
                    if (dt.Rows[0]["B25"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B25"];
                    rZiSPor_E.RZiSPor_E_I = k;
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K26"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K26"];
                    if (dt.Rows[0]["B26"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B26"];
                    rZiSPor_E.RZiSPor_E_II = k;
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K27"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K27"];
                    if (dt.Rows[0]["B27"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B27"];
                    rZiSPor_E.RZiSPor_E_III = k;
                    rZiSPor.RZiSPor_E = rZiSPor_E;
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K28"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K28"];
                    if (dt.Rows[0]["B28"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B28"];
                    rZiSPor.RZiSPor_F = k;
                    // G is the deepest branch of this layout. G takes 29 and G_I takes 30. G_I_A
                    // takes 31 and its child 32, and G_I_B takes 33 and its child 34. G_II takes
                    // 35/36 and G_III takes 37/38. The leaves G_IV and G_V take 39 and 40.
                    RZiSPor_G rZiSPor_G = new RZiSPor_G();
                    if (dt.Rows[0]["K29"] != DBNull.Value) rZiSPor_G.KwotaA = (decimal)dt.Rows[0]["K29"];
                    if (dt.Rows[0]["B29"] != DBNull.Value) rZiSPor_G.KwotaB = (decimal)dt.Rows[0]["B29"];
                    RZiSPor_G_I rZiSPor_G_I = new RZiSPor_G_I();
                    if (dt.Rows[0]["K30"] != DBNull.Value) rZiSPor_G_I.KwotaA = (decimal)dt.Rows[0]["K30"];
                    if (dt.Rows[0]["B30"] != DBNull.Value) rZiSPor_G_I.KwotaB = (decimal)dt.Rows[0]["B30"];
                    RZiSPor_G_I_A rZiSPor_G_I_A = new RZiSPor_G_I_A();
                    if (dt.Rows[0]["K31"] != DBNull.Value) rZiSPor_G_I_A.KwotaA = (decimal)dt.Rows[0]["K31"];
                    if (dt.Rows[0]["B31"] != DBNull.Value) rZiSPor_G_I_A.KwotaB = (decimal)dt.Rows[0]["B31"];
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K32"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K32"];
                    if (dt.Rows[0]["B32"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B32"];
                    rZiSPor_G_I_A.RZiSPor_G_I_A_1 = k;
                    rZiSPor_G_I.RZiSPor_G_I_A = rZiSPor_G_I_A;
                    RZiSPor_G_I_B rZiSPor_G_I_B = new RZiSPor_G_I_B();
                    if (dt.Rows[0]["K33"] != DBNull.Value) rZiSPor_G_I_B.KwotaA = (decimal)dt.Rows[0]["K33"];
                    if (dt.Rows[0]["B33"] != DBNull.Value) rZiSPor_G_I_B.KwotaB = (decimal)dt.Rows[0]["B33"];
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K34"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K34"];
                    if (dt.Rows[0]["B34"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B34"];
                    rZiSPor_G_I_B.RZiSPor_G_I_B_1 = k;
                    rZiSPor_G_I.RZiSPor_G_I_B = rZiSPor_G_I_B;
                    rZiSPor_G.RZiSPor_G_I = rZiSPor_G_I;
                    RZiSPor_G_II rZiSPor_G_II = new RZiSPor_G_II();
                    if (dt.Rows[0]["K35"] != DBNull.Value) rZiSPor_G_II.KwotaA = (decimal)dt.Rows[0]["K35"];
                    if (dt.Rows[0]["B35"] != DBNull.Value) rZiSPor_G_II.KwotaB = (decimal)dt.Rows[0]["B35"];
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K36"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K36"];
                    if (dt.Rows[0]["B36"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B36"];
                    rZiSPor_G_II.RZiSPor_G_II_J = k;
                    rZiSPor_G.RZiSPor_G_II = rZiSPor_G_II;
                    RZiSPor_G_III rZiSPor_G_III = new RZiSPor_G_III();
                    if (dt.Rows[0]["K37"] != DBNull.Value) rZiSPor_G_III.KwotaA = (decimal)dt.Rows[0]["K37"];
                    if (dt.Rows[0]["B37"] != DBNull.Value) rZiSPor_G_III.KwotaB = (decimal)dt.Rows[0]["B37"];
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K38"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K38"];
                    if (dt.Rows[0]["B38"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B38"];
                    rZiSPor_G_III.RZiSPor_G_III_J = k;
                    rZiSPor_G.RZiSPor_G_III = rZiSPor_G_III;
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K39"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K39"];
                    if (dt.Rows[0]["B39"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B39"];
                    rZiSPor_G.RZiSPor_G_IV = k;
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K40"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K40"];
                    if (dt.Rows[0]["B40"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B40"];
                    rZiSPor_G.RZiSPor_G_V = k;
                    rZiSPor.RZiSPor_G = rZiSPor_G;
                    // H takes 41. H_I takes 42 with child 43, and H_II takes 44 with child 45. The
                    // leaves H_III and H_IV take 46 and 47.
                    RZiSPor_H rZiSPor_H = new RZiSPor_H();
                    if (dt.Rows[0]["K41"] != DBNull.Value) rZiSPor_H.KwotaA = (decimal)dt.Rows[0]["K41"];
                    if (dt.Rows[0]["B41"] != DBNull.Value) rZiSPor_H.KwotaB = (decimal)dt.Rows[0]["B41"];
                    RZiSPor_H_I rZiSPor_H_I = new RZiSPor_H_I();
                    if (dt.Rows[0]["K42"] != DBNull.Value) rZiSPor_H_I.KwotaA = (decimal)dt.Rows[0]["K42"];
                    if (dt.Rows[0]["B42"] != DBNull.Value) rZiSPor_H_I.KwotaB = (decimal)dt.Rows[0]["B42"];
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K43"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K43"];
                    if (dt.Rows[0]["B43"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B43"];
                    rZiSPor_H_I.RZiSPor_H_I_J = k;
                    rZiSPor_H.RZiSPor_H_I = rZiSPor_H_I;
                    RZiSPor_H_II rZiSPor_H_II = new RZiSPor_H_II();
                    if (dt.Rows[0]["K44"] != DBNull.Value) rZiSPor_H_II.KwotaA = (decimal)dt.Rows[0]["K44"];
                    if (dt.Rows[0]["B44"] != DBNull.Value) rZiSPor_H_II.KwotaB = (decimal)dt.Rows[0]["B44"];
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K45"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K45"];
                    if (dt.Rows[0]["B45"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B45"];
                    rZiSPor_H_II.RZiSPor_H_II_J = k;
                    rZiSPor_H.RZiSPor_H_II = rZiSPor_H_II;
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K46"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K46"];
                    if (dt.Rows[0]["B46"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B46"];
                    rZiSPor_H.RZiSPor_H_III = k;
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K47"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K47"];
                    if (dt.Rows[0]["B47"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B47"];
                    rZiSPor_H.RZiSPor_H_IV = k;
                    rZiSPor.RZiSPor_H = rZiSPor_H;
                    // I, J, K and L are flat leaves at columns 48 to 51. Column 51 is the highest
                    // this layout reads, so the type 3 result must contain K1 to K51 and B1 to
                    // B51.
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K48"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K48"];
                    if (dt.Rows[0]["B48"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B48"];
                    rZiSPor.RZiSPor_I = k;
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K49"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K49"];
                    if (dt.Rows[0]["B49"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B49"];
                    rZiSPor.RZiSPor_J = k;
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K50"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K50"];
                    if (dt.Rows[0]["B50"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B50"];
                    rZiSPor.RZiSPor_K = k;
                    k = new KwotyPozycji();
                    if (dt.Rows[0]["K51"] != DBNull.Value) k.KwotaA = (decimal)dt.Rows[0]["K51"];
                    if (dt.Rows[0]["B51"] != DBNull.Value) k.KwotaB = (decimal)dt.Rows[0]["B51"];
                    rZiSPor.RZiSPor_L = k;
                    // The porównawczy tree is attached only on this path, when the type 3 call
                    // returned a row.
                    jednostkaInnaRZiS.RZiSPor = rZiSPor;
                }
            }
            // This runs for every wersja, so jednostkaInna.RZiS is always replaced. It may receive
            // an empty container, for example when the procedure returned no rows or wersja was
            // neither 0 nor 1.
            jednostkaInna.RZiS = jednostkaInnaRZiS;
        }
    }
}
