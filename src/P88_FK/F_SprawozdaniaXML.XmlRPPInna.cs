/*
 * Builds the cash-flow statement part of the XML financial report for the form's entity, in either
 * the direct or the indirect layout depending on the wersja argument. For the chosen layout it
 * reads the saved report header row from fkrZest_n and decides, sometimes by asking the user,
 * whether to reuse that saved report's UID. It then runs the stored procedure fkr_SprPodst once
 * and copies the amounts from the first result row into a tree of XMLSprFin objects. The finished
 * tree hangs under rPP, which ends up in jednostkaInna.RPP. The method shares the form fields dt,
 * rPP, przeplywyBezp, przeplywyPosr, the _JK/_RokObr/_OkrSpr/_OkrSprP values and the chZatw, chBZ
 * and dtpDataDo controls.
 */
using System;
using System.Windows.Forms;
using FastReport;
using XMLSprFin;
using lanroVio;

namespace P88_FK
{
    public partial class F_SprawozdaniaXML : Form
        
    {
        /// <summary>
        /// wersja selects the layout: 0 fills only the direct-method tree (PrzeplywyBezp) and 1
        /// fills only the indirect-method tree (PrzeplywyPosr). Any other value runs neither
        /// branch, so jednostkaInna.RPP still gets a new, empty RachPrzeplywowJednostkaInna. Each
        /// call replaces rPP, so nothing from an earlier call carries over into the new RPP. The
        /// one exception is a section whose procedure returns no row; see the row check below.
        /// jednostkaInna must already be set before the call, because the last line dereferences
        /// it.
        /// </summary>
        private void ZapiszRPP(short wersja)
        {
            // rPP is recreated first so that a call for one layout never leaves the other layout's
            // tree from a previous run attached to the result.
            rPP = new XMLSprFin.RachPrzeplywowJednostkaInna();
            // seria is a scratch reference reused for every leaf item. Each leaf gets its own new
            // instance just before its two amounts are read, as shown in the blocks below.
            KwotyPozycji seria;
            // zatw and bZerowe are passed to fkr_SprPodst as bare numbers, so they are kept as 0/1
            // bytes rather than booleans. For example, with chZatw ticked and chBZ clear the call
            // text contains "...,1,2,1,<uid>,0,0".
            byte zatw = 0;
            byte bZerowe = 0;
            // Only the checked state matters; an unchecked box leaves the flag at 0.
            if (chZatw.Checked)
                zatw = 1;
            if (chBZ.Checked)
                bZerowe = 1;
            // Guid.Empty means "no saved report to reuse". It is turned into an unquoted Null in
            // the procedure call, while any other value is sent as a quoted GUID string.
            Guid UID = Guid.Empty;
            // Direct-method branch. The same number 5 appears in the fkrZest_n filter and as the
            // first argument of fkr_SprPodst. If one is changed, the other must change with it, or
            // the UID looked up here would belong to a different statement than the one computed.
            if (wersja == 0)
            {
                // The form-level przeplywyBezp is replaced even if the procedure later returns no
                // rows. In that case the new, empty object is simply never attached to rPP.
                przeplywyBezp = new XMLSprFin.PrzeplywyBezp();
                // Looks up the saved header for this entity, year and period. Only UID and Blokada
                // of the first row are used below; the other selected columns are not read in this
                // method. The result lands in the shared dt field, which the procedure call
                // overwrites next.
                CommonInfo.OpenSQLDataTable(string.Format(@"SELECT UID,DataK, OkrSprB,TylkoZatw,BezBZ,Blokada FROM fkrZest_n 
                WHERE (Zestawienie = 5) AND (JK = {0}) AND (RokObr = '{1}') AND (OkrSpr = '{2}')", _JK, _RokObr, _OkrSpr), out dt);
                // Decides the UID. With no saved row, UID stays empty. With a saved row and
                // InnyOkres() false, the saved UID is used without asking. With InnyOkres() true,
                // a locked report (Blokada) forces the saved UID after a warning, and an unlocked
                // one lets the user choose. "No" keeps the saved UID, while "Yes" leaves UID empty
                // so the procedure gets Null.
                if (dt.Rows.Count > 0)
                    if (InnyOkres())
                    {
                        // The cast to bool requires Blokada to be non-null in the row; a DBNull
                        // there would throw InvalidCastException.
                        if ((bool)dt.Rows[0]["Blokada"])
                        {
                            MessageBox.Show(infSprawozdanieNalInneParBlok, "Rachunek przepływów pieniężnych (metoda bezpośrednia)", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // A locked saved report is always reused here; the warning has only an
                            // OK button, so the user cannot opt out.
                            UID = (Guid)dt.Rows[0]["UID"];
                        }
                        else if (MessageBox.Show(infSprawozdanieNalInnePar, "Rachunek przepływów pieniężnych (metoda bezpośrednia)", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                            UID = (Guid)dt.Rows[0]["UID"];
                    }
                    else
                        UID = (Guid)dt.Rows[0]["UID"];
                // Must run after the UID decision, because it overwrites dt and the saved row is
                // no longer reachable afterwards. The date is formatted as yyyyMMdd (eight digits,
                // year then month then day) and put in quotes together with the year and period
                // values. Example with UID empty, zatw 1, bZerowe 0: the tail reads
                // "',1,2,1,Null,0,0".
                CommonInfo.OpenSQLDataTable(string.Format("exec fkr_SprPodst 5,{0},'{1}','{2:yyyyMMdd}','{3}',{4},2,1,{5},0,{6}", _JK, _RokObr, dtpDataDo.Value, _OkrSprP, zatw, UID == Guid.Empty ? "Null" : "'" + UID.ToString() + "'", bZerowe), out dt);
                // Only the first result row is read. If the procedure returns nothing,
                // rPP.PrzeplywyBezp is left unset and no exception is raised.
                if (dt.Rows.Count > 0)
                {
                    // Section A (columns 2 to 11). Its group node A.I itself carries K2/B2, and
                    // its two leaves A.I.1 and A.I.2 take K3 and K4.
                    PrzeplywyBezp_A przeplywyBezpA = new PrzeplywyBezp_A();
                    PrzeplywyBezp_A_I przeplywyBezpAI = new PrzeplywyBezp_A_I();
                    // The group objects (the A_I, A_II, B_I... types) carry their own
                    // KwotaA/KwotaB as well as child items, so a subtotal column is read into the
                    // group before its children are built.
                    if (dt.Rows[0]["K2"] != DBNull.Value)
                        przeplywyBezpAI.KwotaA = (decimal)dt.Rows[0]["K2"];
                    if (dt.Rows[0]["B2"] != DBNull.Value)
                        przeplywyBezpAI.KwotaB = (decimal)dt.Rows[0]["B2"];
                    // A new KwotyPozycji is created before each leaf. If seria were reused, a
                    // DBNull column would leave the previous leaf's amounts in place instead of
                    // the constructed defaults.
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K3"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K3"];
                    if (dt.Rows[0]["B3"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B3"];
                    przeplywyBezpAI.PrzeplywyBezp_A_I_1 = seria;
                    // Same leaf pattern, column 4 into A.I.2. The sub-item number is always one
                    // below the column number inside A.I (K3 to _1, K4 to _2).
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K4"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K4"];
                    if (dt.Rows[0]["B4"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B4"];
                    przeplywyBezpAI.PrzeplywyBezp_A_I_2 = seria;
                    // The A.I group is attached only after both of its leaves are set. Because
                    // seria is reassigned, not mutated, the leaves already stored keep their own
                    // objects.
                    przeplywyBezpA.PrzeplywyBezp_A_I = przeplywyBezpAI;
                    // A.II takes K5/B5 for its own amounts and columns 6 to 10 for its five
                    // leaves, A.II.1 to A.II.5.
                    PrzeplywyBezp_A_II przeplywyBezpAII = new XMLSprFin.PrzeplywyBezp_A_II();
                    if (dt.Rows[0]["K5"] != DBNull.Value)
                        przeplywyBezpAII.KwotaA = (decimal)dt.Rows[0]["K5"];
                    if (dt.Rows[0]["B5"] != DBNull.Value)
                        przeplywyBezpAII.KwotaB = (decimal)dt.Rows[0]["B5"];
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K6"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K6"];
                    if (dt.Rows[0]["B6"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B6"];
                    przeplywyBezpAII.PrzeplywyBezp_A_II_1 = seria;
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K7"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K7"];
                    if (dt.Rows[0]["B7"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B7"];
                    przeplywyBezpAII.PrzeplywyBezp_A_II_2 = seria;
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K8"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K8"];
                    if (dt.Rows[0]["B8"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B8"];
                    przeplywyBezpAII.PrzeplywyBezp_A_II_3 = seria;
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K9"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K9"];
                    if (dt.Rows[0]["B9"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B9"];
                    przeplywyBezpAII.PrzeplywyBezp_A_II_4 = seria;
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K10"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K10"];
                    if (dt.Rows[0]["B10"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B10"];
                    przeplywyBezpAII.PrzeplywyBezp_A_II_5 = seria;
                    przeplywyBezpA.PrzeplywyBezp_A_II = przeplywyBezpAII;
                    // A.III is a plain leaf read from column 11, attached directly to section A
                    // without a group object.
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K11"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K11"];
                    if (dt.Rows[0]["B11"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B11"];
                    przeplywyBezpA.PrzeplywyBezp_A_III = seria;
                    // Section A is complete here and is attached to the direct-method root;
                    // sections B to G follow the same build-then-attach order.
                    przeplywyBezp.PrzeplywyBezp_A = przeplywyBezpA;
                    // Section B uses columns 13 to 34. B.I takes K13, B.I.1 and B.I.2 take 14 and
                    // 15, B.I.3 takes 16 with 3.A at 17, 3.B takes 18 with leaves 19 to 23, and
                    // B.I.4 takes 24.
                    PrzeplywyBezp_B przeplywyBezpB = new PrzeplywyBezp_B();
                    PrzeplywyBezp_B_I przeplywyBezpBI = new PrzeplywyBezp_B_I();
                    if (dt.Rows[0]["K13"] != DBNull.Value)
                        przeplywyBezpBI.KwotaA = (decimal)dt.Rows[0]["K13"];
                    if (dt.Rows[0]["B13"] != DBNull.Value)
                        przeplywyBezpBI.KwotaB = (decimal)dt.Rows[0]["B13"];
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K14"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K14"];
                    if (dt.Rows[0]["B14"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B14"];
                    przeplywyBezpBI.PrzeplywyBezp_B_I_1 = seria;
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K15"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K15"];
                    if (dt.Rows[0]["B15"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B15"];
                    przeplywyBezpBI.PrzeplywyBezp_B_I_2 = seria;
                    // B.I.3 is a group nested two levels deep. It holds the leaf 3_A (column 17)
                    // and the sub-group 3_B (column 18), which in turn has five leaves.
                    PrzeplywyBezp_B_I_3 przeplywyBezpBI3 = new PrzeplywyBezp_B_I_3();
                    if (dt.Rows[0]["K16"] != DBNull.Value)
                        przeplywyBezpBI3.KwotaA = (decimal)dt.Rows[0]["K16"];
                    if (dt.Rows[0]["B16"] != DBNull.Value)
                        przeplywyBezpBI3.KwotaB = (decimal)dt.Rows[0]["B16"];
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K17"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K17"];
                    if (dt.Rows[0]["B17"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B17"];
                    przeplywyBezpBI3.PrzeplywyBezp_B_I_3_A = seria;
                    // This local keeps the underscore-style name of its type, unlike the other
                    // locals. It holds the B.I.3.B group with its own amounts from column 18 and
                    // leaves _1 to _5 from columns 19 to 23.
                    PrzeplywyBezp_B_I_3_B przeplywyBezp_B_I_3_B = new XMLSprFin.PrzeplywyBezp_B_I_3_B();
                    if (dt.Rows[0]["K18"] != DBNull.Value)
                        przeplywyBezp_B_I_3_B.KwotaA = (decimal)dt.Rows[0]["K18"];
                    if (dt.Rows[0]["B18"] != DBNull.Value)
                        przeplywyBezp_B_I_3_B.KwotaB = (decimal)dt.Rows[0]["B18"];
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K19"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K19"];
                    if (dt.Rows[0]["B19"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B19"];
                    przeplywyBezp_B_I_3_B.PrzeplywyBezp_B_I_3_B_1 = seria;
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K20"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K20"];
                    if (dt.Rows[0]["B20"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B20"];
                    przeplywyBezp_B_I_3_B.PrzeplywyBezp_B_I_3_B_2 = seria;
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K21"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K21"];
                    if (dt.Rows[0]["B21"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B21"];
                    przeplywyBezp_B_I_3_B.PrzeplywyBezp_B_I_3_B_3 = seria;
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K22"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K22"];
                    if (dt.Rows[0]["B22"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B22"];
                    przeplywyBezp_B_I_3_B.PrzeplywyBezp_B_I_3_B_4 = seria;
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K23"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K23"];
                    if (dt.Rows[0]["B23"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B23"];
                    przeplywyBezp_B_I_3_B.PrzeplywyBezp_B_I_3_B_5 = seria;
                    // Attached innermost first: 3_B into 3, then 3 into B.I. The B.I.4 leaf from
                    // column 24 is added to B.I after that.
                    przeplywyBezpBI3.PrzeplywyBezp_B_I_3_B = przeplywyBezp_B_I_3_B;
                    przeplywyBezpBI.PrzeplywyBezp_B_I_3 = przeplywyBezpBI3;
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K24"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K24"];
                    if (dt.Rows[0]["B24"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B24"];
                    przeplywyBezpBI.PrzeplywyBezp_B_I_4 = seria;
                    przeplywyBezpB.PrzeplywyBezp_B_I = przeplywyBezpBI;
                    // B.II mirrors B.I with two fewer leaves in its 3_B group. B.II takes column
                    // 25, II.1 and II.2 take 26 and 27, II.3 takes 28 with 3_A at 29, 3_B takes 30
                    // with leaves 31 and 32, and II.4 takes 33.
                    PrzeplywyBezp_B_II przeplywyBezpBII = new XMLSprFin.PrzeplywyBezp_B_II();
                    if (dt.Rows[0]["K25"] != DBNull.Value)
                        przeplywyBezpBII.KwotaA = (decimal)dt.Rows[0]["K25"];
                    if (dt.Rows[0]["B25"] != DBNull.Value)
                        przeplywyBezpBII.KwotaB = (decimal)dt.Rows[0]["B25"];
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K26"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K26"];
                    if (dt.Rows[0]["B26"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B26"];
                    przeplywyBezpBII.PrzeplywyBezp_B_II_1 = seria;
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K27"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K27"];
                    if (dt.Rows[0]["B27"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B27"];
                    przeplywyBezpBII.PrzeplywyBezp_B_II_2 = seria;
                    // The group for B.II.3 starts at column 28, three columns after the B.II total
                    // at 25.
                    PrzeplywyBezp_B_II_3 przeplywyBezpBII3 = new PrzeplywyBezp_B_II_3();
                    if (dt.Rows[0]["K28"] != DBNull.Value)
                        przeplywyBezpBII3.KwotaA = (decimal)dt.Rows[0]["K28"];
                    if (dt.Rows[0]["B28"] != DBNull.Value)
                        przeplywyBezpBII3.KwotaB = (decimal)dt.Rows[0]["B28"];
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K29"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K29"];
                    if (dt.Rows[0]["B29"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B29"];
                    przeplywyBezpBII3.PrzeplywyBezp_B_II_3_A = seria;
                    PrzeplywyBezp_B_II_3_B przeplywyBezpBII3B = new PrzeplywyBezp_B_II_3_B();
                    if (dt.Rows[0]["K30"] != DBNull.Value)
                        przeplywyBezpBII3B.KwotaA = (decimal)dt.Rows[0]["K30"];
                    if (dt.Rows[0]["B30"] != DBNull.Value)
                        przeplywyBezpBII3B.KwotaB = (decimal)dt.Rows[0]["B30"];
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K31"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K31"];
                    if (dt.Rows[0]["B31"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B31"];
                    przeplywyBezpBII3B.PrzeplywyBezp_B_II_3_B_1 = seria;
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K32"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K32"];
                    if (dt.Rows[0]["B32"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B32"];
                    przeplywyBezpBII3B.PrzeplywyBezp_B_II_3_B_2 = seria;
                    // Same innermost-first attachment as in B.I, before the B.II.4 leaf from
                    // column 33 is read.
                    przeplywyBezpBII3.PrzeplywyBezp_B_II_3_B = przeplywyBezpBII3B;
                    przeplywyBezpBII.PrzeplywyBezp_B_II_3 = przeplywyBezpBII3;
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K33"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K33"];
                    if (dt.Rows[0]["B33"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B33"];
                    przeplywyBezpBII.PrzeplywyBezp_B_II_4 = seria;
                    przeplywyBezpB.PrzeplywyBezp_B_II = przeplywyBezpBII;
                    // B.III is the closing leaf of section B, read from column 34, attached
                    // straight to B.
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K34"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K34"];
                    if (dt.Rows[0]["B34"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B34"];
                    przeplywyBezpB.PrzeplywyBezp_B_III = seria;
                    przeplywyBezp.PrzeplywyBezp_B = przeplywyBezpB;
                    // Section C starts at column 36. C.I takes 36 with four leaves at 37 to 40,
                    // C.II takes 41 with nine leaves at 42 to 50, and C.III takes 51.
                    PrzeplywyBezp_C przeplywyBezpC = new PrzeplywyBezp_C();
                    PrzeplywyBezp_C_I przeplywyBezpCI = new PrzeplywyBezp_C_I();
                    if (dt.Rows[0]["K36"] != DBNull.Value)
                        przeplywyBezpCI.KwotaA = (decimal)dt.Rows[0]["K36"];
                    if (dt.Rows[0]["B36"] != DBNull.Value)
                        przeplywyBezpCI.KwotaB = (decimal)dt.Rows[0]["B36"];
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K37"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K37"];
                    if (dt.Rows[0]["B37"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B37"];
                    przeplywyBezpCI.PrzeplywyBezp_C_I_1 = seria;
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K38"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K38"];
                    if (dt.Rows[0]["B38"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B38"];
                    przeplywyBezpCI.PrzeplywyBezp_C_I_2 = seria;
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K39"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K39"];
                    if (dt.Rows[0]["B39"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B39"];
                    przeplywyBezpCI.PrzeplywyBezp_C_I_3 = seria;
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K40"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K40"];
                    if (dt.Rows[0]["B40"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B40"];
                    przeplywyBezpCI.PrzeplywyBezp_C_I_4 = seria;
                    przeplywyBezpC.PrzeplywyBezp_C_I = przeplywyBezpCI;
                    // C.II is the widest group, with nine leaves. Each leaf's sub-number is the
                    // column number minus 41 (K42 to _1, K50 to _9).
                    PrzeplywyBezp_C_II przeplywyBezpCII = new PrzeplywyBezp_C_II();
                    if (dt.Rows[0]["K41"] != DBNull.Value)
                        przeplywyBezpCII.KwotaA = (decimal)dt.Rows[0]["K41"];
                    if (dt.Rows[0]["B41"] != DBNull.Value)
                        przeplywyBezpCII.KwotaB = (decimal)dt.Rows[0]["B41"];
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K42"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K42"];
                    if (dt.Rows[0]["B42"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B42"];
                    przeplywyBezpCII.PrzeplywyBezp_C_II_1 = seria;
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K43"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K43"];
                    if (dt.Rows[0]["B43"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B43"];
                    przeplywyBezpCII.PrzeplywyBezp_C_II_2 = seria;
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K44"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K44"];
                    if (dt.Rows[0]["B44"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B44"];
                    przeplywyBezpCII.PrzeplywyBezp_C_II_3 = seria;
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K45"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K45"];
                    if (dt.Rows[0]["B45"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B45"];
                    przeplywyBezpCII.PrzeplywyBezp_C_II_4 = seria;
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K46"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K46"];
                    if (dt.Rows[0]["B46"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B46"];
                    przeplywyBezpCII.PrzeplywyBezp_C_II_5 = seria;
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K47"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K47"];
                    if (dt.Rows[0]["B47"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B47"];
                    przeplywyBezpCII.PrzeplywyBezp_C_II_6 = seria;
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K48"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K48"];
                    if (dt.Rows[0]["B48"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B48"];
                    przeplywyBezpCII.PrzeplywyBezp_C_II_7 = seria;

                    // Continues the C.II leaves in the same pattern; the blank line before it
                    // separates nothing but layout.
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K49"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K49"];
                    if (dt.Rows[0]["B49"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B49"];
                    przeplywyBezpCII.PrzeplywyBezp_C_II_8 = seria;
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K50"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K50"];
                    if (dt.Rows[0]["B50"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B50"];
                    przeplywyBezpCII.PrzeplywyBezp_C_II_9 = seria;
                    przeplywyBezpC.PrzeplywyBezp_C_II = przeplywyBezpCII;
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K51"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K51"];
                    if (dt.Rows[0]["B51"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B51"];
                    // C.III from column 51 closes section C before C is attached to the root.
                    przeplywyBezpC.PrzeplywyBezp_C_III = seria;

                    przeplywyBezp.PrzeplywyBezp_C = przeplywyBezpC;
                    // From D onwards the remaining sections each use one or two columns. D takes
                    // 52, E takes 53 with E.I at 54, F takes 55, and G takes 56 with G.I at 57.
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K52"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K52"];
                    if (dt.Rows[0]["B52"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B52"];
                    przeplywyBezp.PrzeplywyBezp_D = seria;
                    // E is a group with its own amounts from column 53 and a single leaf E.I from
                    // column 54.
                    PrzeplywyBezp_E przeplywyBezpE = new PrzeplywyBezp_E();
                    if (dt.Rows[0]["K53"] != DBNull.Value)
                        przeplywyBezpE.KwotaA = (decimal)dt.Rows[0]["K53"];
                    if (dt.Rows[0]["B53"] != DBNull.Value)
                        przeplywyBezpE.KwotaB = (decimal)dt.Rows[0]["B53"];
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K54"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K54"];
                    if (dt.Rows[0]["B54"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B54"];
                    przeplywyBezpE.PrzeplywyBezp_E_I = seria;
                    przeplywyBezp.PrzeplywyBezp_E = przeplywyBezpE;
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K55"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K55"];
                    if (dt.Rows[0]["B55"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B55"];
                    przeplywyBezp.PrzeplywyBezp_F = seria;
                    // G mirrors E: its own amounts from column 56 and one leaf G.I from column 57.
                    PrzeplywyBezp_G przeplywyBezpG = new PrzeplywyBezp_G();
                    if (dt.Rows[0]["K56"] != DBNull.Value)
                        przeplywyBezpG.KwotaA = (decimal)dt.Rows[0]["K56"];
                    if (dt.Rows[0]["B56"] != DBNull.Value)
                        przeplywyBezpG.KwotaB = (decimal)dt.Rows[0]["B56"];
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K57"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K57"];
                    if (dt.Rows[0]["B57"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B57"];
                    przeplywyBezpG.PrzeplywyBezp_G_I = seria;
                    przeplywyBezp.PrzeplywyBezp_G = przeplywyBezpG;


                    // The direct tree is attached only here, after every section is built, so rPP
                    // never holds a partly filled PrzeplywyBezp.
                    rPP.PrzeplywyBezp = przeplywyBezp;
                }
            }
            // Resets UID so the indirect branch starts from the same state as the direct one. With
            // a single wersja value only one of the two branches runs per call anyway.
            UID = Guid.Empty;
            // Indirect-method branch. It is built like the direct one, but with the number 4 in
            // both the fkrZest_n filter and the fkr_SprPodst call, and with its own column layout.
            if (wersja == 1)
            {
                // As in the direct branch, the form field is replaced up front and stays detached
                // if the procedure returns no rows.
                przeplywyPosr = new XMLSprFin.PrzeplywyPosr();
                // Same header lookup as above for the indirect statement; it again fills the
                // shared dt, which the procedure call then overwrites.
                CommonInfo.OpenSQLDataTable(string.Format(@"SELECT UID,DataK, OkrSprB,TylkoZatw,BezBZ,Blokada FROM fkrZest_n 
                WHERE (Zestawienie = 4) AND (JK = {0}) AND (RokObr = '{1}') AND (OkrSpr = '{2}')", _JK, _RokObr, _OkrSpr), out dt);
                // Same UID decision as in the direct branch, with the same outcomes for a missing
                // row, a locked report, and the Yes/No answer.
                if (dt.Rows.Count > 0)
                    if (InnyOkres())
                    {
                        if ((bool)dt.Rows[0]["Blokada"])
                        {
                            MessageBox.Show(infSprawozdanieNalInneParBlok, "Rachunek przepływów pieniężnych (metoda pośrednia)", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            UID = (Guid)dt.Rows[0]["UID"];
                        }
                        else if (MessageBox.Show(infSprawozdanieNalInnePar, "Rachunek przepływów pieniężnych (metoda pośrednia)", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            UID = (Guid)dt.Rows[0]["UID"];
                    }
                    else
                        UID = (Guid)dt.Rows[0]["UID"];
                // Same argument layout as the direct call apart from the leading 4. Both the
                // saved-row lookup and the UID choice must happen before this line, because it
                // replaces dt.
                CommonInfo.OpenSQLDataTable(string.Format("exec fkr_SprPodst 4,{0},'{1}','{2:yyyyMMdd}','{3}',{4},2,1,{5},0,{6}", _JK, _RokObr, dtpDataDo.Value, _OkrSprP, zatw, UID == Guid.Empty ? "Null" : "'" + UID.ToString() + "'", bZerowe), out dt);
                // As before, only row 0 is read, and an empty result leaves rPP.PrzeplywyPosr
                // unset.
                if (dt.Rows.Count > 0)
                {
                    // Indirect section A (columns 2 to 14). Unlike the direct layout, A.I here is
                    // a plain leaf from column 2, not a group.
                    PrzeplywyPosr_A przeplywyPosrA = new PrzeplywyPosr_A();
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K2"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K2"];
                    if (dt.Rows[0]["B2"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B2"];
                    przeplywyPosrA.PrzeplywyPosr_A_I = seria;
                    // A.II takes column 3 for its own amounts and columns 4 to 13 for ten leaves,
                    // each leaf number being the column number minus 3 (K4 to _1, K13 to _10).
                    PrzeplywyPosr_A_II przeplywyPosrAII = new PrzeplywyPosr_A_II();
                    if (dt.Rows[0]["K3"] != DBNull.Value)
                        przeplywyPosrAII.KwotaA = (decimal)dt.Rows[0]["K3"];
                    if (dt.Rows[0]["B3"] != DBNull.Value)
                        przeplywyPosrAII.KwotaB = (decimal)dt.Rows[0]["B3"];
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K4"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K4"];
                    if (dt.Rows[0]["B4"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B4"];
                    przeplywyPosrAII.PrzeplywyPosr_A_II_1 = seria;
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K5"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K5"];
                    if (dt.Rows[0]["B5"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B5"];
                    przeplywyPosrAII.PrzeplywyPosr_A_II_2 = seria;
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K6"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K6"];
                    if (dt.Rows[0]["B6"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B6"];
                    przeplywyPosrAII.PrzeplywyPosr_A_II_3 = seria;
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K7"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K7"];
                    if (dt.Rows[0]["B7"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B7"];
                    przeplywyPosrAII.PrzeplywyPosr_A_II_4 = seria;
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K8"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K8"];
                    if (dt.Rows[0]["B8"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B8"];
                    przeplywyPosrAII.PrzeplywyPosr_A_II_5 = seria;
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K9"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K9"];
                    if (dt.Rows[0]["B9"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B9"];
                    przeplywyPosrAII.PrzeplywyPosr_A_II_6 = seria;
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K10"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K10"];
                    if (dt.Rows[0]["B10"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B10"];
                    przeplywyPosrAII.PrzeplywyPosr_A_II_7 = seria;
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K11"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K11"];
                    if (dt.Rows[0]["B11"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B11"];
                    przeplywyPosrAII.PrzeplywyPosr_A_II_8 = seria;
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K12"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K12"];
                    if (dt.Rows[0]["B12"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B12"];
                    przeplywyPosrAII.PrzeplywyPosr_A_II_9 = seria;
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K13"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K13"];
                    if (dt.Rows[0]["B13"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B13"];
                    przeplywyPosrAII.PrzeplywyPosr_A_II_10 = seria;
                    przeplywyPosrA.PrzeplywyPosr_A_II = przeplywyPosrAII;
                    // A.III from column 14 closes section A.
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K14"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K14"];
                    if (dt.Rows[0]["B14"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B14"];
                    przeplywyPosrA.PrzeplywyPosr_A_III = seria;
                    przeplywyPosr.PrzeplywyPosr_A = przeplywyPosrA;
                    // Indirect section B uses columns 16 to 37. B.I takes 16, its leaves _1 and _2
                    // take 17 and 18, group 3 takes 19 with 3_A at 20, 3_B takes 21 with leaves 22
                    // to 26, and B.I.4 takes 27.
                    PrzeplywyPosr_B przeplywyPosrB = new PrzeplywyPosr_B();
                    PrzeplywyPosr_B_I przeplywyPosrBI = new PrzeplywyPosr_B_I();
                    if (dt.Rows[0]["K16"] != DBNull.Value)
                        przeplywyPosrBI.KwotaA = (decimal)dt.Rows[0]["K16"];
                    if (dt.Rows[0]["B16"] != DBNull.Value)
                        przeplywyPosrBI.KwotaB = (decimal)dt.Rows[0]["B16"];
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K17"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K17"];
                    if (dt.Rows[0]["B17"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B17"];
                    przeplywyPosrBI.PrzeplywyPosr_B_I_1 = seria;
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K18"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K18"];
                    if (dt.Rows[0]["B18"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B18"];
                    przeplywyPosrBI.PrzeplywyPosr_B_I_2 = seria;
                    // Same two-level nesting as the direct layout, shifted by three columns
                    // (direct K16 to K23 corresponds to indirect K19 to K26).
                    PrzeplywyPosr_B_I_3 przeplywyPosrBI3 = new PrzeplywyPosr_B_I_3();
                    if (dt.Rows[0]["K19"] != DBNull.Value)
                        przeplywyPosrBI3.KwotaA = (decimal)dt.Rows[0]["K19"];
                    if (dt.Rows[0]["B19"] != DBNull.Value)
                        przeplywyPosrBI3.KwotaB = (decimal)dt.Rows[0]["B19"];
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K20"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K20"];
                    if (dt.Rows[0]["B20"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B20"];
                    przeplywyPosrBI3.PrzeplywyPosr_B_I_3_A = seria;
                    // B.I.3.B group: own amounts from column 21, five leaves from columns 22 to
                    // 26.
                    PrzeplywyPosr_B_I_3_B przeplywyPosr_B_I_3_B = new PrzeplywyPosr_B_I_3_B();
                    if (dt.Rows[0]["K21"] != DBNull.Value)
                        przeplywyPosr_B_I_3_B.KwotaA = (decimal)dt.Rows[0]["K21"];
                    if (dt.Rows[0]["B21"] != DBNull.Value)
                        przeplywyPosr_B_I_3_B.KwotaB = (decimal)dt.Rows[0]["B21"];
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K22"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K22"];
                    if (dt.Rows[0]["B22"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B22"];
                    przeplywyPosr_B_I_3_B.PrzeplywyPosr_B_I_3_B_1 = seria;
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K23"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K23"];
                    if (dt.Rows[0]["B23"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B23"];
                    przeplywyPosr_B_I_3_B.PrzeplywyPosr_B_I_3_B_2 = seria;
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K24"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K24"];
                    if (dt.Rows[0]["B24"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B24"];
                    przeplywyPosr_B_I_3_B.PrzeplywyPosr_B_I_3_B_3 = seria;
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K25"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K25"];
                    if (dt.Rows[0]["B25"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B25"];
                    przeplywyPosr_B_I_3_B.PrzeplywyPosr_B_I_3_B_4 = seria;
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K26"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K26"];
                    if (dt.Rows[0]["B26"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B26"];
                    przeplywyPosr_B_I_3_B.PrzeplywyPosr_B_I_3_B_5 = seria;
                    // Innermost-first attachment, then the B.I.4 leaf from column 27.
                    przeplywyPosrBI3.PrzeplywyPosr_B_I_3_B = przeplywyPosr_B_I_3_B;
                    przeplywyPosrBI.PrzeplywyPosr_B_I_3 = przeplywyPosrBI3;
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K27"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K27"];
                    if (dt.Rows[0]["B27"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B27"];
                    przeplywyPosrBI.PrzeplywyPosr_B_I_4 = seria;
                    przeplywyPosrB.PrzeplywyPosr_B_I = przeplywyPosrBI;
                    // B.II takes column 28, leaves _1 and _2 take 29 and 30, group 3 takes 31 with
                    // 3_A at 32, 3_B takes 33 with leaves 34 and 35, and B.II.4 takes 36.
                    PrzeplywyPosr_B_II przeplywyPosrBII = new PrzeplywyPosr_B_II();
                    if (dt.Rows[0]["K28"] != DBNull.Value)
                        przeplywyPosrBII.KwotaA = (decimal)dt.Rows[0]["K28"];
                    if (dt.Rows[0]["B28"] != DBNull.Value)
                        przeplywyPosrBII.KwotaB = (decimal)dt.Rows[0]["B28"];
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K29"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K29"];
                    if (dt.Rows[0]["B29"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B29"];
                    przeplywyPosrBII.PrzeplywyPosr_B_II_1 = seria;
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K30"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K30"];
                    if (dt.Rows[0]["B30"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B30"];
                    przeplywyPosrBII.PrzeplywyPosr_B_II_2 = seria;
                    // B.II.3 group from column 31, holding the 3_A leaf and the 3_B sub-group.
                    PrzeplywyPosr_B_II_3 przeplywyPosrBII3 = new PrzeplywyPosr_B_II_3();
                    if (dt.Rows[0]["K31"] != DBNull.Value)
                        przeplywyPosrBII3.KwotaA = (decimal)dt.Rows[0]["K31"];
                    if (dt.Rows[0]["B31"] != DBNull.Value)
                        przeplywyPosrBII3.KwotaB = (decimal)dt.Rows[0]["B31"];
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K32"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K32"];
                    if (dt.Rows[0]["B32"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B32"];
                    przeplywyPosrBII3.PrzeplywyPosr_B_II_3_A = seria;
                    PrzeplywyPosr_B_II_3_B przeplywyPosrBII3B = new PrzeplywyPosr_B_II_3_B();
                    if (dt.Rows[0]["K33"] != DBNull.Value)
                        przeplywyPosrBII3B.KwotaA = (decimal)dt.Rows[0]["K33"];
                    if (dt.Rows[0]["B33"] != DBNull.Value)
                        przeplywyPosrBII3B.KwotaB = (decimal)dt.Rows[0]["B33"];
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K34"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K34"];
                    if (dt.Rows[0]["B34"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B34"];
                    przeplywyPosrBII3B.PrzeplywyPosr_B_II_3_B_1 = seria;
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K35"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K35"];
                    if (dt.Rows[0]["B35"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B35"];
                    przeplywyPosrBII3B.PrzeplywyPosr_B_II_3_B_2 = seria;
                    // Attached innermost first, before the B.II.4 leaf from column 36.
                    przeplywyPosrBII3.PrzeplywyPosr_B_II_3_B = przeplywyPosrBII3B;
                    przeplywyPosrBII.PrzeplywyPosr_B_II_3 = przeplywyPosrBII3;
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K36"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K36"];
                    if (dt.Rows[0]["B36"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B36"];
                    przeplywyPosrBII.PrzeplywyPosr_B_II_4 = seria;
                    przeplywyPosrB.PrzeplywyPosr_B_II = przeplywyPosrBII;

                    // B.III from column 37 closes section B.
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K37"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K37"];
                    if (dt.Rows[0]["B37"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B37"];
                    przeplywyPosrB.PrzeplywyPosr_B_III = seria;
                    przeplywyPosr.PrzeplywyPosr_B = przeplywyPosrB;
                    // Indirect section C starts at column 39. C.I takes 39 with leaves at 40 to
                    // 43, C.II takes 44 with nine leaves at 45 to 53, and C.III takes 54.
                    PrzeplywyPosr_C przeplywyPosrC = new PrzeplywyPosr_C();
                    PrzeplywyPosr_C_I przeplywyPosrCI = new PrzeplywyPosr_C_I();
                    if (dt.Rows[0]["K39"] != DBNull.Value)
                        przeplywyPosrCI.KwotaA = (decimal)dt.Rows[0]["K39"];
                    if (dt.Rows[0]["B39"] != DBNull.Value)
                        przeplywyPosrCI.KwotaB = (decimal)dt.Rows[0]["B39"];
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K40"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K40"];
                    if (dt.Rows[0]["B40"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B40"];
                    przeplywyPosrCI.PrzeplywyPosr_C_I_1 = seria;
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K41"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K41"];
                    if (dt.Rows[0]["B41"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B41"];
                    przeplywyPosrCI.PrzeplywyPosr_C_I_2 = seria;
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K42"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K42"];
                    if (dt.Rows[0]["B42"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B42"];
                    przeplywyPosrCI.PrzeplywyPosr_C_I_3 = seria;
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K43"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K43"];
                    if (dt.Rows[0]["B43"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B43"];
                    przeplywyPosrCI.PrzeplywyPosr_C_I_4 = seria;
                    przeplywyPosrC.PrzeplywyPosr_C_I = przeplywyPosrCI;
                    // Each C.II leaf number is the column number minus 44 (K45 to _1, K53 to _9).
                    PrzeplywyPosr_C_II przeplywyPosrCII = new PrzeplywyPosr_C_II();
                    if (dt.Rows[0]["K44"] != DBNull.Value)
                        przeplywyPosrCII.KwotaA = (decimal)dt.Rows[0]["K44"];
                    if (dt.Rows[0]["B44"] != DBNull.Value)
                        przeplywyPosrCII.KwotaB = (decimal)dt.Rows[0]["B44"];
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K45"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K45"];
                    if (dt.Rows[0]["B45"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B45"];
                    przeplywyPosrCII.PrzeplywyPosr_C_II_1 = seria;
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K46"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K46"];
                    if (dt.Rows[0]["B46"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B46"];
                    przeplywyPosrCII.PrzeplywyPosr_C_II_2 = seria;
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K47"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K47"];
                    if (dt.Rows[0]["B47"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B47"];
                    przeplywyPosrCII.PrzeplywyPosr_C_II_3 = seria;
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K48"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K48"];
                    if (dt.Rows[0]["B48"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B48"];
                    przeplywyPosrCII.PrzeplywyPosr_C_II_4 = seria;
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K49"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K49"];
                    if (dt.Rows[0]["B49"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B49"];
                    przeplywyPosrCII.PrzeplywyPosr_C_II_5 = seria;
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K50"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K50"];
                    if (dt.Rows[0]["B50"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B50"];
                    przeplywyPosrCII.PrzeplywyPosr_C_II_6 = seria;
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K51"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K51"];
                    if (dt.Rows[0]["B51"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B51"];
                    przeplywyPosrCII.PrzeplywyPosr_C_II_7 = seria;

                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K52"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K52"];
                    if (dt.Rows[0]["B52"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B52"];
                    przeplywyPosrCII.PrzeplywyPosr_C_II_8 = seria;
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K53"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K53"];
                    if (dt.Rows[0]["B53"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B53"];
                    przeplywyPosrCII.PrzeplywyPosr_C_II_9 = seria;
                    przeplywyPosrC.PrzeplywyPosr_C_II = przeplywyPosrCII;
                    // C.III from column 54 closes section C.
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K54"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K54"];
                    if (dt.Rows[0]["B54"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B54"];
                    przeplywyPosrC.PrzeplywyPosr_C_III = seria;

                    // From here D takes 55, E takes 56 with E.I at 57, F takes 58, and G takes 59
                    // with G.I at 60. Each is three columns higher than its direct-method
                    // counterpart.
                    przeplywyPosr.PrzeplywyPosr_C = przeplywyPosrC;
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K55"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K55"];
                    if (dt.Rows[0]["B55"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B55"];
                    przeplywyPosr.PrzeplywyPosr_D = seria;
                    // E group: own amounts from column 56 and one leaf from column 57.
                    PrzeplywyPosr_E przeplywyPosrE = new PrzeplywyPosr_E();
                    if (dt.Rows[0]["K56"] != DBNull.Value)
                        przeplywyPosrE.KwotaA = (decimal)dt.Rows[0]["K56"];
                    if (dt.Rows[0]["B56"] != DBNull.Value)
                        przeplywyPosrE.KwotaB = (decimal)dt.Rows[0]["B56"];
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K57"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K57"];
                    if (dt.Rows[0]["B57"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B57"];
                    przeplywyPosrE.PrzeplywyPosr_E_I = seria;
                    przeplywyPosr.PrzeplywyPosr_E = przeplywyPosrE;
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K58"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K58"];
                    if (dt.Rows[0]["B58"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B58"];
                    przeplywyPosr.PrzeplywyPosr_F = seria;
                    // G group: own amounts from column 59 and one leaf from column 60.
                    PrzeplywyPosr_G przeplywyPosrG = new PrzeplywyPosr_G();
                    if (dt.Rows[0]["K59"] != DBNull.Value)
                        przeplywyPosrG.KwotaA = (decimal)dt.Rows[0]["K59"];
                    if (dt.Rows[0]["B59"] != DBNull.Value)
                        przeplywyPosrG.KwotaB = (decimal)dt.Rows[0]["B59"];
                    seria = new XMLSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K60"] != DBNull.Value)
                        seria.KwotaA = (decimal)dt.Rows[0]["K60"];
                    if (dt.Rows[0]["B60"] != DBNull.Value)
                        seria.KwotaB = (decimal)dt.Rows[0]["B60"];
                    przeplywyPosrG.PrzeplywyPosr_G_I = seria;
                    przeplywyPosr.PrzeplywyPosr_G = przeplywyPosrG;


                    // The indirect tree is attached to rPP only once every section is built.
                    rPP.PrzeplywyPosr = przeplywyPosr;
                }
            }

            // Publishes the result by assigning the newly built rPP to jednostkaInna.RPP,
            // replacing whatever was there. This runs for every wersja value, including when
            // neither branch attached a tree.
            jednostkaInna.RPP = rPP;
        }
    }
}
