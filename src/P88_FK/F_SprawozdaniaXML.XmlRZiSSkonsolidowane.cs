/*
 * Builds the consolidated RZiS part of a financial statement in either the kalkulacyjny layout
 * (wersja 0) or the porównawczy layout (wersja 1). ZapiszRZiS5 first looks in fkrZest_n for a
 * statement already stored for the same JK, RokObr and OkrSpr. From InnyOkres(), that row's
 * Blokada flag and, if needed, the user's answer, it decides whether to pass the stored UID or
 * Null to fkr_SprPodst. It then copies the procedure's first result row into a tree of XMLSprFinSk
 * objects, column Kn into KwotaA and Bn into KwotaB. The finished SkonsolidowanyRZiSJednostkaInna
 * goes to skonsolidowanaJednostkaInna.RZiS. Both queries write into the form's shared dt field, so
 * the lookup result has to be read before the procedure call replaces it.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using lanroVio;

namespace P88_FK
{
    /// <summary>
    /// Formularz do obsługi sprawozdań do KSH (XML)
    /// </summary>
    public partial class F_SprawozdaniaXML : Form
    {
        /// <summary>
        /// Zapisuje Rachunek zysków i strat - wariant kalkulacyjny (wersja=0) i porównawczy (wersja=1)
        /// </summary>
        private void ZapiszRZiS5(short wersja)
        {
            // Root of the output, assigned to the form at the end of every normal run. If wersja
            // is neither 0 nor 1, or the procedure returns no row, it is stored with neither
            // RZiSKalk nor RZiSPor set.
            XMLSprFinSk.SkonsolidowanyRZiSJednostkaInna RZiS = new XMLSprFinSk.SkonsolidowanyRZiSJednostkaInna();

            // Scratch reference reused for every leaf position. Each leaf gets a fresh
            // KwotyPozycji before it is filled and attached, so no two positions share one
            // instance. Refilling the old object without new would make every position attached
            // from it show only the last values written.
            XMLSprFinSk.KwotyPozycji kwoty;
            // The checkbox states become 0 or 1 bytes because they are formatted straight into the
            // procedure text. For example, chZatw ticked, chBZ clear and no reused UID give the
            // tail "...,1,2,1,Null,0,0" after the period argument.
            Byte TylkoZatw = 0;
            Byte BezBZ = 0;
            // Only a checked box changes the flag; an unchecked box leaves it at 0.
            if (chZatw.Checked)
            {
                TylkoZatw = 1;
            }
            if (chBZ.Checked)
            {
                BezBZ = 1;
            }
            // Empty means no stored statement is reused. Empty is written into the procedure call
            // as the bare SQL word Null, and any other value is written as a quoted GUID string.
            Guid UID_Zest = Guid.Empty;

            // Only 0 and 1 are handled. The two branches mirror each other and differ in the
            // Zestawienie number (2 or 3), the first procedure argument, the message titles and
            // the object tree they build.
            if (wersja == 0)
            {
                //2 Dane do wariantu kalkulacyjnego
                XMLSprFinSk.RZiSKalk RZS_K = new XMLSprFinSk.RZiSKalk();

                //sprawdzamy, czy jest już Rachunek zysków i strat dla bieżącego okresu i zapamiętujemy jego UID
                CommonInfo.OpenSQLDataTable(String.Format(
                    @"SELECT UID,DataK, OkrSprB,TylkoZatw,BezBZ,Blokada FROM fkrZest_n 
                WHERE (Zestawienie = 2) AND (JK = {0}) AND (RokObr = '{1}') AND (OkrSpr = '{2}')"
                    , _JK, _RokObr, _OkrSpr), out this.dt);

                // With no stored statement, UID_Zest stays Empty and the procedure receives Null.
                // Otherwise only the first row is consulted and any further rows are ignored.
                if ((this.dt.Rows.Count > 0))
                {
                    // When InnyOkres() is false, the stored UID is reused without asking. When it
                    // is true and Blokada is set, a warning is shown and the UID is still reused.
                    // When it is true and Blokada is clear, the user chooses: No reuses the UID,
                    // and Yes leaves UID_Zest Empty.
                    if (InnyOkres())
                    {
                        //pytamy, czy nadpisywać istniejący RZiS
                        if ((bool)dt.Rows[0]["Blokada"])
                        {
                            //nie proponujemy nadpisania, bo jest zablokowana, ale i tak ją blokujemy
                            MessageBox.Show(infSprawozdanieNalInneParBlok, "Rachunek zysków i strat (wariant kalkulacyjny)",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            // Blokada is unboxed as bool, so the column must hold a non-null bit.
                            // A locked statement only skips the question; its UID is passed on
                            // exactly as when the user answers No.
                            UID_Zest = (Guid)dt.Rows[0]["UID"];
                        }
                        else if (MessageBox.Show(infSprawozdanieNalInnePar, "Rachunek zysków i strat (wariant kalkulacyjny)",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            // MessageBoxDefaultButton.Button2 makes No the default, so pressing
                            // Enter keeps the stored UID. Only an explicit Yes leaves UID_Zest
                            // Empty.
                            UID_Zest = (Guid)dt.Rows[0]["UID"];
                        }
                    }
                    else
                    {
                        // InnyOkres() returned false, so the stored statement's UID is passed on
                        // without a dialog. The (Guid) unboxing needs the UID column to be a
                        // non-null uniqueidentifier.
                        UID_Zest = (Guid)dt.Rows[0]["UID"];
                    }
                }

                //zapamiętujemy dane dla wariantu kalkulacyjnego
                CommonInfo.OpenSQLDataTable(string.Format(
                    @"exec fkr_SprPodst 2,{0},'{1}','{2:yyyyMMdd}','{3}',{4},2,1,{5},0,{6}",
                    _JK, _RokObr, dtpDataDo.Value, _OkrSprP, TylkoZatw,
                    UID_Zest == Guid.Empty ? "Null" : "'" + UID_Zest.ToString() + "'", BezBZ), out this.dt);

                // this.dt now holds the fkr_SprPodst result and no longer the fkrZest_n lookup,
                // which is why UID_Zest had to be taken from the lookup first. With zero rows
                // nothing below runs and RZiSKalk stays unset. Otherwise only row 0 is read.
                if ((this.dt.Rows.Count > 0))
                {
                    // Column numbers follow the tree depth-first: a group node takes its own total
                    // first, then each child in turn. So A reads K1/B1, A_J reads K2/B2, A_I reads
                    // K3/B3, A_II reads K4/B4, and group B starts at K5/B5. Adding a position here
                    // means renumbering every later column read in this branch.
                    XMLSprFinSk.RZiSKalk_A kalk_A = new XMLSprFinSk.RZiSKalk_A();

                    // A value is copied only when the cell is not DBNull; otherwise the property
                    // keeps whatever the newly created object holds. The (decimal) unboxing needs
                    // the column to come back as decimal; an int or double column would throw
                    // InvalidCastException.
                    if (dt.Rows[0]["K1"] != DBNull.Value) kalk_A.KwotaA = (decimal)dt.Rows[0]["K1"];
                    if (dt.Rows[0]["B1"] != DBNull.Value) kalk_A.KwotaB = (decimal)dt.Rows[0]["B1"];

                    // A leaf whose Kn and Bn cells are both DBNull is still created and attached,
                    // just with neither amount assigned.
                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K2"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K2"];
                    if (dt.Rows[0]["B2"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B2"];

                    // A_J reads column 2 and A_I reads column 3. Which property a column lands in
                    // depends only on these explicit assignments, not on the alphabetical or
                    // numeric order of the names.
                    kalk_A.A_J = kwoty;

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K3"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K3"];
                    if (dt.Rows[0]["B3"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B3"];

                    kalk_A.A_I = kwoty;

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K4"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K4"];
                    if (dt.Rows[0]["B4"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B4"];

                    kalk_A.A_II = kwoty;

                    // Group A is finished after columns 1 to 4. The reference is stored, so any
                    // later change to kalk_A would still show in RZS_K.
                    RZS_K.A = kalk_A;

                    // Group B has the same shape as A: its own total in K5/B5 and the leaves B_J,
                    // B_I and B_II in columns 6 to 8.
                    XMLSprFinSk.RZiSKalk_B kalk_B = new XMLSprFinSk.RZiSKalk_B();

                    if (dt.Rows[0]["K5"] != DBNull.Value) kalk_B.KwotaA = (decimal)dt.Rows[0]["K5"];
                    if (dt.Rows[0]["B5"] != DBNull.Value) kalk_B.KwotaB = (decimal)dt.Rows[0]["B5"];

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K6"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K6"];
                    if (dt.Rows[0]["B6"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B6"];

                    kalk_B.B_J = kwoty;

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K7"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K7"];
                    if (dt.Rows[0]["B7"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B7"];

                    kalk_B.B_I = kwoty;

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K8"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K8"];
                    if (dt.Rows[0]["B8"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B8"];

                    kalk_B.B_II = kwoty;

                    // Group B ends at column 8. The positions after it continue the numbering from
                    // column 9.
                    RZS_K.B = kalk_B;

                    // C, D, E and F are plain positions with no sub-items. They take columns 9 to
                    // 12 and are stored directly as KwotyPozycji.
                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K9"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K9"];
                    if (dt.Rows[0]["B9"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B9"];

                    RZS_K.C = kwoty;

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K10"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K10"];
                    if (dt.Rows[0]["B10"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B10"];

                    RZS_K.D = kwoty;

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K11"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K11"];
                    if (dt.Rows[0]["B11"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B11"];

                    RZS_K.E = kwoty;

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K12"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K12"];
                    if (dt.Rows[0]["B12"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B12"];

                    RZS_K.F = kwoty;

                    // Group G reads its total from column 13 and its leaves G_I to G_IV from
                    // columns 14 to 17.
                    XMLSprFinSk.RZiSKalk_G kalk_G = new XMLSprFinSk.RZiSKalk_G();

                    if (dt.Rows[0]["K13"] != DBNull.Value) kalk_G.KwotaA = (decimal)dt.Rows[0]["K13"];
                    if (dt.Rows[0]["B13"] != DBNull.Value) kalk_G.KwotaB = (decimal)dt.Rows[0]["B13"];

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K14"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K14"];
                    if (dt.Rows[0]["B14"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B14"];

                    kalk_G.G_I = kwoty;

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K15"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K15"];
                    if (dt.Rows[0]["B15"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B15"];

                    kalk_G.G_II = kwoty;

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K16"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K16"];
                    if (dt.Rows[0]["B16"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B16"];

                    kalk_G.G_III = kwoty;

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K17"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K17"];
                    if (dt.Rows[0]["B17"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B17"];

                    kalk_G.G_IV = kwoty;

                    // Group G ends at column 17.
                    RZS_K.G = kalk_G;

                    XMLSprFinSk.RZiSKalk_H kalk_H = new XMLSprFinSk.RZiSKalk_H();

                    if (dt.Rows[0]["K18"] != DBNull.Value) kalk_H.KwotaA = (decimal)dt.Rows[0]["K18"];
                    if (dt.Rows[0]["B18"] != DBNull.Value) kalk_H.KwotaB = (decimal)dt.Rows[0]["B18"];

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K19"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K19"];
                    if (dt.Rows[0]["B19"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B19"];

                    kalk_H.H_I = kwoty;

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K20"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K20"];
                    if (dt.Rows[0]["B20"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B20"];

                    kalk_H.H_II = kwoty;

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K21"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K21"];
                    if (dt.Rows[0]["B21"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B21"];

                    kalk_H.H_III = kwoty;

                    RZS_K.H = kalk_H;

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K22"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K22"];
                    if (dt.Rows[0]["B22"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B22"];

                    RZS_K.I = kwoty;

                    // J is the deepest group. J (23) holds J_I (24), which holds J_I_A (25) with
                    // leaf J_I_A_1 (26) and J_I_B (27) with leaf J_I_B_1 (28). Then come J_II (29)
                    // with J_II_J (30), J_III (31) with J_III_J (32), and the plain positions J_IV
                    // (33) and J_V (34).
                    XMLSprFinSk.RZiSKalk_J kalk_J = new XMLSprFinSk.RZiSKalk_J();

                    if (dt.Rows[0]["K23"] != DBNull.Value) kalk_J.KwotaA = (decimal)dt.Rows[0]["K23"];
                    if (dt.Rows[0]["B23"] != DBNull.Value) kalk_J.KwotaB = (decimal)dt.Rows[0]["B23"];

                    // This middle node carries its own amounts from column 24 in addition to the
                    // two sub-nodes attached to it below.
                    XMLSprFinSk.RZiSKalk_J_I kalk_J_I = new XMLSprFinSk.RZiSKalk_J_I();

                    if (dt.Rows[0]["K24"] != DBNull.Value) kalk_J_I.KwotaA = (decimal)dt.Rows[0]["K24"];
                    if (dt.Rows[0]["B24"] != DBNull.Value) kalk_J_I.KwotaB = (decimal)dt.Rows[0]["B24"];

                    XMLSprFinSk.RZiSKalk_J_I_A kalk_J_I_A = new XMLSprFinSk.RZiSKalk_J_I_A();

                    if (dt.Rows[0]["K25"] != DBNull.Value) kalk_J_I_A.KwotaA = (decimal)dt.Rows[0]["K25"];
                    if (dt.Rows[0]["B25"] != DBNull.Value) kalk_J_I_A.KwotaB = (decimal)dt.Rows[0]["B25"];

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K26"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K26"];
                    if (dt.Rows[0]["B26"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B26"];

                    kalk_J_I_A.J_I_A_1 = kwoty;

                    // The sub-node is built inside-out: its leaf is set first, then it is linked
                    // to J_I. J_I is linked to J only after both J_I_A and J_I_B are done.
                    kalk_J_I.J_I_A = kalk_J_I_A;

                    XMLSprFinSk.RZiSKalk_J_I_B kalk_J_I_B = new XMLSprFinSk.RZiSKalk_J_I_B();

                    if (dt.Rows[0]["K27"] != DBNull.Value) kalk_J_I_B.KwotaA = (decimal)dt.Rows[0]["K27"];
                    if (dt.Rows[0]["B27"] != DBNull.Value) kalk_J_I_B.KwotaB = (decimal)dt.Rows[0]["B27"];

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K28"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K28"];
                    if (dt.Rows[0]["B28"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B28"];

                    kalk_J_I_B.J_I_B_1 = kwoty;

                    kalk_J_I.J_I_B = kalk_J_I_B;

                    // The J_I subtree is complete after column 28. J_II starts at column 29.
                    kalk_J.J_I = kalk_J_I;

                    XMLSprFinSk.RZiSKalk_J_II kalk_J_II = new XMLSprFinSk.RZiSKalk_J_II();

                    if (dt.Rows[0]["K29"] != DBNull.Value) kalk_J_II.KwotaA = (decimal)dt.Rows[0]["K29"];
                    if (dt.Rows[0]["B29"] != DBNull.Value) kalk_J_II.KwotaB = (decimal)dt.Rows[0]["B29"];

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K30"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K30"];
                    if (dt.Rows[0]["B30"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B30"];

                    kalk_J_II.J_II_J = kwoty;

                    // J_II and J_III each have one leaf, read from columns 30 and 32 respectively.
                    kalk_J.J_II = kalk_J_II;

                    XMLSprFinSk.RZiSKalk_J_III kalk_J_III = new XMLSprFinSk.RZiSKalk_J_III();

                    if (dt.Rows[0]["K31"] != DBNull.Value) kalk_J_III.KwotaA = (decimal)dt.Rows[0]["K31"];
                    if (dt.Rows[0]["B31"] != DBNull.Value) kalk_J_III.KwotaB = (decimal)dt.Rows[0]["B31"];

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K32"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K32"];
                    if (dt.Rows[0]["B32"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B32"];

                    kalk_J_III.J_III_J = kwoty;

                    kalk_J.J_III = kalk_J_III;

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K33"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K33"];
                    if (dt.Rows[0]["B33"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B33"];

                    kalk_J.J_IV = kwoty;

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K34"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K34"];
                    if (dt.Rows[0]["B34"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B34"];

                    kalk_J.J_V = kwoty;

                    // Group J ends at column 34.
                    RZS_K.J = kalk_J;

                    // Group K has the same shape as J's lower part: K (35), K_I (36) with K_I_J
                    // (37), K_II (38) with K_II_J (39), and the plain positions K_III (40) and
                    // K_IV (41).
                    XMLSprFinSk.RZiSKalk_K kalk_K = new XMLSprFinSk.RZiSKalk_K();

                    if (dt.Rows[0]["K35"] != DBNull.Value) kalk_K.KwotaA = (decimal)dt.Rows[0]["K35"];
                    if (dt.Rows[0]["B35"] != DBNull.Value) kalk_K.KwotaB = (decimal)dt.Rows[0]["B35"];

                    XMLSprFinSk.RZiSKalk_K_I kalk_K_I = new XMLSprFinSk.RZiSKalk_K_I();

                    if (dt.Rows[0]["K36"] != DBNull.Value) kalk_K_I.KwotaA = (decimal)dt.Rows[0]["K36"];
                    if (dt.Rows[0]["B36"] != DBNull.Value) kalk_K_I.KwotaB = (decimal)dt.Rows[0]["B36"];

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K37"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K37"];
                    if (dt.Rows[0]["B37"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B37"];

                    kalk_K_I.K_I_J = kwoty;

                    kalk_K.K_I = kalk_K_I;

                    XMLSprFinSk.RZiSKalk_K_II kalk_K_II = new XMLSprFinSk.RZiSKalk_K_II();

                    if (dt.Rows[0]["K38"] != DBNull.Value) kalk_K_II.KwotaA = (decimal)dt.Rows[0]["K38"];
                    if (dt.Rows[0]["B38"] != DBNull.Value) kalk_K_II.KwotaB = (decimal)dt.Rows[0]["B38"];

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K39"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K39"];
                    if (dt.Rows[0]["B39"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B39"];

                    kalk_K_II.K_II_J = kwoty;

                    kalk_K.K_II = kalk_K_II;

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K40"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K40"];
                    if (dt.Rows[0]["B40"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B40"];

                    kalk_K.K_III = kwoty;

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K41"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K41"];
                    if (dt.Rows[0]["B41"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B41"];

                    kalk_K.K_IV = kwoty;

                    // Group K ends at column 41.
                    RZS_K.K = kalk_K;

                    // L and M are plain positions in columns 42 and 43.
                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K42"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K42"];
                    if (dt.Rows[0]["B42"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B42"];

                    RZS_K.L = kwoty;

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K43"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K43"];
                    if (dt.Rows[0]["B43"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B43"];

                    RZS_K.M = kwoty;

                    // Group N reads its total from column 44 and N_I and N_II from columns 45 and
                    // 46. Group O below uses columns 47 to 49 the same way.
                    XMLSprFinSk.RZiSKalk_N kalk_N = new XMLSprFinSk.RZiSKalk_N();

                    if (dt.Rows[0]["K44"] != DBNull.Value) kalk_N.KwotaA = (decimal)dt.Rows[0]["K44"];
                    if (dt.Rows[0]["B44"] != DBNull.Value) kalk_N.KwotaB = (decimal)dt.Rows[0]["B44"];

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K45"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K45"];
                    if (dt.Rows[0]["B45"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B45"];

                    kalk_N.N_I = kwoty;

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K46"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K46"];
                    if (dt.Rows[0]["B46"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B46"];

                    kalk_N.N_II = kwoty;

                    RZS_K.N = kalk_N;

                    XMLSprFinSk.RZiSKalk_O kalk_O = new XMLSprFinSk.RZiSKalk_O();

                    if (dt.Rows[0]["K47"] != DBNull.Value) kalk_O.KwotaA = (decimal)dt.Rows[0]["K47"];
                    if (dt.Rows[0]["B47"] != DBNull.Value) kalk_O.KwotaB = (decimal)dt.Rows[0]["B47"];

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K48"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K48"];
                    if (dt.Rows[0]["B48"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B48"];

                    kalk_O.O_I = kwoty;

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K49"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K49"];
                    if (dt.Rows[0]["B49"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B49"];

                    kalk_O.O_II = kwoty;

                    RZS_K.O = kalk_O;

                    // P, R, S, T, U and W are plain positions in columns 50 to 55. The
                    // kalkulacyjny result must therefore contain columns K1 to K55 and B1 to B55,
                    // because the DataRow indexer throws ArgumentException for a column name the
                    // table lacks.
                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K50"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K50"];
                    if (dt.Rows[0]["B50"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B50"];

                    RZS_K.P = kwoty;

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K51"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K51"];
                    if (dt.Rows[0]["B51"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B51"];

                    RZS_K.R = kwoty;

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K52"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K52"];
                    if (dt.Rows[0]["B52"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B52"];

                    RZS_K.S = kwoty;

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K53"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K53"];
                    if (dt.Rows[0]["B53"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B53"];

                    RZS_K.T = kwoty;

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K54"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K54"];
                    if (dt.Rows[0]["B54"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B54"];

                    RZS_K.U = kwoty;

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K55"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K55"];
                    if (dt.Rows[0]["B55"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B55"];

                    RZS_K.W = kwoty;

                    // The kalkulacyjny tree is attached only when the procedure returned a row.
                    // Otherwise RZiS keeps no RZiSKalk.
                    RZiS.RZiSKalk = RZS_K;
                }
            }

            // Clears any UID left by the kalkulacyjny branch. The porównawczy branch then starts
            // from Empty and sends Null unless its own lookup finds a statement.
            UID_Zest = Guid.Empty;

            // Porównawczy layout. It repeats the same lookup and decision steps with Zestawienie =
            // 3 and procedure code 3, then reads a different tree from columns K1 to K61 and B1 to
            // B61.
            if (wersja == 1)
            {
                //Dane do wariantu porównawczego
                XMLSprFinSk.RZiSPor RZS_P = new XMLSprFinSk.RZiSPor();

                //sprawdzamy, czy jest już Rachunek zysków i strat dla bieżącego okresu i zapamiętujemy jego UID
                CommonInfo.OpenSQLDataTable(String.Format(
                    @"SELECT UID,DataK, OkrSprB,TylkoZatw,BezBZ,Blokada FROM fkrZest_n 
                WHERE (Zestawienie = 3) AND (JK = {0}) AND (RokObr = '{1}') AND (OkrSpr = '{2}')"
                    , _JK, _RokObr, _OkrSpr), out this.dt);
                // Same rule as the kalkulacyjny branch: only the first stored statement counts,
                // and no row leaves UID_Zest Empty.
                if ((this.dt.Rows.Count > 0))
                {
                    // Same decision as the kalkulacyjny branch. The stored UID is kept unless
                    // InnyOkres() is true, Blokada is clear and the user answers Yes.
                    if (InnyOkres())
                    {
                        //pytamy, czy nadpisywać istniejący RZiS
                        if ((bool)dt.Rows[0]["Blokada"])
                        {
                            //nie proponujemy nadpisania, bo jest zablokowana, ale i tak ją blokujemy
                            MessageBox.Show(infSprawozdanieNalInneParBlok, "Rachunek zysków i strat (wariant porównawczy)",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            // The statement is locked, so only a warning is shown and its UID is
                            // still passed to the procedure.
                            UID_Zest = (Guid)dt.Rows[0]["UID"];
                        }
                        else if (MessageBox.Show(infSprawozdanieNalInnePar, "Rachunek zysków i strat (wariant porównawczy)",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            // No, which is also the default button, keeps the stored UID. Yes
                            // falls through with UID_Zest still Empty.
                            UID_Zest = (Guid)dt.Rows[0]["UID"];
                        }
                    }
                    else
                    {
                        // InnyOkres() returned false, so the stored UID is reused without a
                        // dialog.
                        UID_Zest = (Guid)dt.Rows[0]["UID"];
                    }
                }

                //zapamiętujemy dane dla wariantu porównawczego
                CommonInfo.OpenSQLDataTable(string.Format(
                    @"exec fkr_SprPodst 3,{0},'{1}','{2:yyyyMMdd}','{3}',{4},2,1,{5},0,{6}",
                    _JK, _RokObr, dtpDataDo.Value, _OkrSprP, TylkoZatw,
                    UID_Zest == Guid.Empty ? "Null" : "'" + UID_Zest.ToString() + "'", BezBZ), out this.dt);

                // this.dt has been replaced by the porównawczy procedure result. With zero rows
                // RZiSPor stays unset; otherwise only row 0 is read.
                if ((this.dt.Rows.Count > 0))
                {
                    // Group A here has five leaves: the total in K1/B1, then A_J, A_I, A_II, A_III
                    // and A_IV in columns 2 to 6. Every later index is therefore shifted compared
                    // with the kalkulacyjny mapping, so the two branches cannot share column
                    // numbers.
                    XMLSprFinSk.RZiSPor_A por_A = new XMLSprFinSk.RZiSPor_A();

                    if (dt.Rows[0]["K1"] != DBNull.Value) por_A.KwotaA = (decimal)dt.Rows[0]["K1"];
                    if (dt.Rows[0]["B1"] != DBNull.Value) por_A.KwotaB = (decimal)dt.Rows[0]["B1"];

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K2"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K2"];
                    if (dt.Rows[0]["B2"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B2"];

                    por_A.A_J = kwoty;

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K3"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K3"];
                    if (dt.Rows[0]["B3"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B3"];

                    por_A.A_I = kwoty;

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K4"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K4"];
                    if (dt.Rows[0]["B4"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B4"];

                    por_A.A_II = kwoty;

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K5"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K5"];
                    if (dt.Rows[0]["B5"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B5"];

                    por_A.A_III = kwoty;

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K6"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K6"];
                    if (dt.Rows[0]["B6"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B6"];

                    por_A.A_IV = kwoty;

                    // Group A ends at column 6. Group B starts at column 7.
                    RZS_P.A = por_A;

                    // Group B spans columns 7 to 17. It has its total in 7 and leaves B_I to B_III
                    // in 8 to 10. Then come B_IV (11) with B_IV_1 (12), B_V (13), B_VI (14) with
                    // B_VI_1 (15), and B_VII and B_VIII in 16 and 17.
                    XMLSprFinSk.RZiSPor_B por_B = new XMLSprFinSk.RZiSPor_B();

                    if (dt.Rows[0]["K7"] != DBNull.Value) por_B.KwotaA = (decimal)dt.Rows[0]["K7"];
                    if (dt.Rows[0]["B7"] != DBNull.Value) por_B.KwotaB = (decimal)dt.Rows[0]["B7"];

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K8"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K8"];
                    if (dt.Rows[0]["B8"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B8"];

                    por_B.B_I = kwoty;

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K9"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K9"];
                    if (dt.Rows[0]["B9"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B9"];

                    por_B.B_II = kwoty;

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K10"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K10"];
                    if (dt.Rows[0]["B10"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B10"];

                    por_B.B_III = kwoty;

                    // This nested node carries its own amounts from column 11 and a single leaf
                    // from column 12. B_VI below has the same shape with columns 14 and 15.
                    XMLSprFinSk.RZiSPor_B_IV por_B_IV = new XMLSprFinSk.RZiSPor_B_IV();

                    if (dt.Rows[0]["K11"] != DBNull.Value) por_B_IV.KwotaA = (decimal)dt.Rows[0]["K11"];
                    if (dt.Rows[0]["B11"] != DBNull.Value) por_B_IV.KwotaB = (decimal)dt.Rows[0]["B11"];

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K12"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K12"];
                    if (dt.Rows[0]["B12"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B12"];

                    por_B_IV.B_IV_1 = kwoty;

                    por_B.B_IV = por_B_IV;

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K13"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K13"];
                    if (dt.Rows[0]["B13"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B13"];

                    por_B.B_V = kwoty;

                    XMLSprFinSk.RZiSPor_B_VI por_B_VI = new XMLSprFinSk.RZiSPor_B_VI();

                    if (dt.Rows[0]["K14"] != DBNull.Value) por_B_VI.KwotaA = (decimal)dt.Rows[0]["K14"];
                    if (dt.Rows[0]["B14"] != DBNull.Value) por_B_VI.KwotaB = (decimal)dt.Rows[0]["B14"];

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K15"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K15"];
                    if (dt.Rows[0]["B15"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B15"];

                    por_B_VI.B_VI_1 = kwoty;

                    por_B.B_VI = por_B_VI;

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K16"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K16"];
                    if (dt.Rows[0]["B16"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B16"];

                    por_B.B_VII = kwoty;

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K17"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K17"];
                    if (dt.Rows[0]["B17"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B17"];

                    por_B.B_VIII = kwoty;

                    // Group B ends at column 17.
                    RZS_P.B = por_B;

                    // C is a plain position in column 18.
                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K18"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K18"];
                    if (dt.Rows[0]["B18"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B18"];

                    RZS_P.C = kwoty;

                    // Group D reads its total from column 19 and D_I to D_IV from columns 20 to
                    // 23.
                    XMLSprFinSk.RZiSPor_D por_D = new XMLSprFinSk.RZiSPor_D();

                    if (dt.Rows[0]["K19"] != DBNull.Value) por_D.KwotaA = (decimal)dt.Rows[0]["K19"];
                    if (dt.Rows[0]["B19"] != DBNull.Value) por_D.KwotaB = (decimal)dt.Rows[0]["B19"];

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K20"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K20"];
                    if (dt.Rows[0]["B20"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B20"];

                    por_D.D_I = kwoty;

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K21"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K21"];
                    if (dt.Rows[0]["B21"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B21"];

                    por_D.D_II = kwoty;

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K22"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K22"];
                    if (dt.Rows[0]["B22"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B22"];

                    por_D.D_III = kwoty;

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K23"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K23"];
                    if (dt.Rows[0]["B23"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B23"];

                    por_D.D_IV = kwoty;

                    RZS_P.D = por_D;

                    // Group E reads its total from column 24 and E_I to E_III from columns 25 to
                    // 27. F follows as a plain position in column 28.
                    XMLSprFinSk.RZiSPor_E por_E = new XMLSprFinSk.RZiSPor_E();

                    if (dt.Rows[0]["K24"] != DBNull.Value) por_E.KwotaA = (decimal)dt.Rows[0]["K24"];
                    if (dt.Rows[0]["B24"] != DBNull.Value) por_E.KwotaB = (decimal)dt.Rows[0]["B24"];

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K25"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K25"];
                    if (dt.Rows[0]["B25"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B25"];

                    por_E.E_I = kwoty;

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K26"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K26"];
                    if (dt.Rows[0]["B26"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B26"];

                    por_E.E_II = kwoty;

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K27"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K27"];
                    if (dt.Rows[0]["B27"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B27"];

                    por_E.E_III = kwoty;

                    RZS_P.E = por_E;

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K28"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K28"];
                    if (dt.Rows[0]["B28"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B28"];

                    RZS_P.F = kwoty;

                    // Group G has the same shape as the kalkulacyjny group J, shifted by six
                    // columns. It holds G (29), G_I (30), G_I_A (31) with G_I_A_1 (32), G_I_B (33)
                    // with G_I_B_1 (34), G_II (35) with G_II_J (36), G_III (37) with G_III_J (38),
                    // then the plain positions G_IV (39) and G_V (40).
                    XMLSprFinSk.RZiSPor_G por_G = new XMLSprFinSk.RZiSPor_G();

                    if (dt.Rows[0]["K29"] != DBNull.Value) por_G.KwotaA = (decimal)dt.Rows[0]["K29"];
                    if (dt.Rows[0]["B29"] != DBNull.Value) por_G.KwotaB = (decimal)dt.Rows[0]["B29"];

                    XMLSprFinSk.RZiSPor_G_I por_G_I = new XMLSprFinSk.RZiSPor_G_I();

                    if (dt.Rows[0]["K30"] != DBNull.Value) por_G_I.KwotaA = (decimal)dt.Rows[0]["K30"];
                    if (dt.Rows[0]["B30"] != DBNull.Value) por_G_I.KwotaB = (decimal)dt.Rows[0]["B30"];

                    XMLSprFinSk.RZiSPor_G_I_A por_G_I_A = new XMLSprFinSk.RZiSPor_G_I_A();

                    if (dt.Rows[0]["K31"] != DBNull.Value) por_G_I_A.KwotaA = (decimal)dt.Rows[0]["K31"];
                    if (dt.Rows[0]["B31"] != DBNull.Value) por_G_I_A.KwotaB = (decimal)dt.Rows[0]["B31"];

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K32"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K32"];
                    if (dt.Rows[0]["B32"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B32"];

                    por_G_I_A.G_I_A_1 = kwoty;

                    // G_I_A is linked to G_I only after its leaf is set. G_I itself is linked to G
                    // after both sub-nodes are done.
                    por_G_I.G_I_A = por_G_I_A;

                    XMLSprFinSk.RZiSPor_G_I_B por_G_I_B = new XMLSprFinSk.RZiSPor_G_I_B();

                    if (dt.Rows[0]["K33"] != DBNull.Value) por_G_I_B.KwotaA = (decimal)dt.Rows[0]["K33"];
                    if (dt.Rows[0]["B33"] != DBNull.Value) por_G_I_B.KwotaB = (decimal)dt.Rows[0]["B33"];

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K34"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K34"];
                    if (dt.Rows[0]["B34"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B34"];

                    por_G_I_B.G_I_B_1 = kwoty;

                    por_G_I.G_I_B = por_G_I_B;

                    por_G.G_I = por_G_I;

                    XMLSprFinSk.RZiSPor_G_II por_G_II = new XMLSprFinSk.RZiSPor_G_II();

                    if (dt.Rows[0]["K35"] != DBNull.Value) por_G_II.KwotaA = (decimal)dt.Rows[0]["K35"];
                    if (dt.Rows[0]["B35"] != DBNull.Value) por_G_II.KwotaB = (decimal)dt.Rows[0]["B35"];

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K36"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K36"];
                    if (dt.Rows[0]["B36"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B36"];

                    por_G_II.G_II_J = kwoty;

                    por_G.G_II = por_G_II;

                    XMLSprFinSk.RZiSPor_G_III por_G_III = new XMLSprFinSk.RZiSPor_G_III();

                    if (dt.Rows[0]["K37"] != DBNull.Value) por_G_III.KwotaA = (decimal)dt.Rows[0]["K37"];
                    if (dt.Rows[0]["B37"] != DBNull.Value) por_G_III.KwotaB = (decimal)dt.Rows[0]["B37"];

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K38"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K38"];
                    if (dt.Rows[0]["B38"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B38"];

                    por_G_III.G_III_J = kwoty;

                    por_G.G_III = por_G_III;

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K39"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K39"];
                    if (dt.Rows[0]["B39"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B39"];

                    por_G.G_IV = kwoty;

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K40"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K40"];
                    if (dt.Rows[0]["B40"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B40"];

                    por_G.G_V = kwoty;

                    // Group G ends at column 40.
                    RZS_P.G = por_G;

                    // Group H has the same shape as the kalkulacyjny group K, shifted by six
                    // columns. It holds H (41), H_I (42) with H_I_J (43), H_II (44) with H_II_J
                    // (45), and the plain positions H_III (46) and H_IV (47).
                    XMLSprFinSk.RZiSPor_H por_H = new XMLSprFinSk.RZiSPor_H();

                    if (dt.Rows[0]["K41"] != DBNull.Value) por_H.KwotaA = (decimal)dt.Rows[0]["K41"];
                    if (dt.Rows[0]["B41"] != DBNull.Value) por_H.KwotaB = (decimal)dt.Rows[0]["B41"];

                    XMLSprFinSk.RZiSPor_H_I por_H_I = new XMLSprFinSk.RZiSPor_H_I();

                    if (dt.Rows[0]["K42"] != DBNull.Value) por_H_I.KwotaA = (decimal)dt.Rows[0]["K42"];
                    if (dt.Rows[0]["B42"] != DBNull.Value) por_H_I.KwotaB = (decimal)dt.Rows[0]["B42"];

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K43"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K43"];
                    if (dt.Rows[0]["B43"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B43"];

                    por_H_I.H_I_J = kwoty;

                    por_H.H_I = por_H_I;

                    XMLSprFinSk.RZiSPor_H_II por_H_II = new XMLSprFinSk.RZiSPor_H_II();

                    if (dt.Rows[0]["K44"] != DBNull.Value) por_H_II.KwotaA = (decimal)dt.Rows[0]["K44"];
                    if (dt.Rows[0]["B44"] != DBNull.Value) por_H_II.KwotaB = (decimal)dt.Rows[0]["B44"];

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K45"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K45"];
                    if (dt.Rows[0]["B45"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B45"];

                    por_H_II.H_II_J = kwoty;

                    por_H.H_II = por_H_II;

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K46"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K46"];
                    if (dt.Rows[0]["B46"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B46"];

                    por_H.H_III = kwoty;

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K47"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K47"];
                    if (dt.Rows[0]["B47"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B47"];

                    por_H.H_IV = kwoty;

                    // Group H ends at column 47.
                    RZS_P.H = por_H;

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K48"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K48"];
                    if (dt.Rows[0]["B48"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B48"];

                    RZS_P.I = kwoty;

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K49"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K49"];
                    if (dt.Rows[0]["B49"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B49"];

                    RZS_P.J = kwoty;

                    // Group K reads its total from column 50 and K_I and K_II from columns 51 and
                    // 52. Group L below uses columns 53 to 55 the same way.
                    XMLSprFinSk.RZiSPor_K por_K = new XMLSprFinSk.RZiSPor_K();

                    if (dt.Rows[0]["K50"] != DBNull.Value) por_K.KwotaA = (decimal)dt.Rows[0]["K50"];
                    if (dt.Rows[0]["B50"] != DBNull.Value) por_K.KwotaB = (decimal)dt.Rows[0]["B50"];

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K51"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K51"];
                    if (dt.Rows[0]["B51"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B51"];

                    por_K.K_I = kwoty;

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K52"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K52"];
                    if (dt.Rows[0]["B52"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B52"];

                    por_K.K_II = kwoty;

                    RZS_P.K = por_K;

                    XMLSprFinSk.RZiSPor_L por_L = new XMLSprFinSk.RZiSPor_L();

                    if (dt.Rows[0]["K53"] != DBNull.Value) por_L.KwotaA = (decimal)dt.Rows[0]["K53"];
                    if (dt.Rows[0]["B53"] != DBNull.Value) por_L.KwotaB = (decimal)dt.Rows[0]["B53"];

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K54"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K54"];
                    if (dt.Rows[0]["B54"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B54"];

                    por_L.L_I = kwoty;

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K55"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K55"];
                    if (dt.Rows[0]["B55"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B55"];

                    por_L.L_II = kwoty;

                    RZS_P.L = por_L;

                    // M, N, O, P, R and S are plain positions in columns 56 to 61. Column 61 is
                    // the highest index read, so the porównawczy result must contain K61 and B61.
                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K56"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K56"];
                    if (dt.Rows[0]["B56"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B56"];

                    RZS_P.M = kwoty;

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K57"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K57"];
                    if (dt.Rows[0]["B57"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B57"];

                    RZS_P.N = kwoty;

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K58"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K58"];
                    if (dt.Rows[0]["B58"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B58"];

                    RZS_P.O = kwoty;

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K59"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K59"];
                    if (dt.Rows[0]["B59"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B59"];

                    RZS_P.P = kwoty;

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K60"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K60"];
                    if (dt.Rows[0]["B60"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B60"];

                    RZS_P.R = kwoty;

                    kwoty = new XMLSprFinSk.KwotyPozycji();
                    if (dt.Rows[0]["K61"] != DBNull.Value) kwoty.KwotaA = (decimal)dt.Rows[0]["K61"];
                    if (dt.Rows[0]["B61"] != DBNull.Value) kwoty.KwotaB = (decimal)dt.Rows[0]["B61"];

                    RZS_P.S = kwoty;

                    // The porównawczy tree is attached only when the procedure returned a row.
                    RZiS.RZiSPor = RZS_P;
                }
            }
            // Stores the root on the form's skonsolidowanaJednostkaInna, replacing the RZiS it
            // held before. With an unsupported wersja or an empty procedure result, the stored
            // root has neither layout set.
            skonsolidowanaJednostkaInna.RZiS = RZiS;
        }
    }
}
