/*
 * Builds the consolidated balance-sheet object tree for an XML financial statement from one row of
 * figures returned by a stored procedure, and hangs it on the skonsolidowanaJednostkaInna object.
 * A saved header in fkrZest_n for the current JK, year and period decides whether fkr_SprPodst
 * receives that header's UID or Null. That choice also depends on InnyOkres(), the header's
 * Blokada flag and possibly the user's answer. Each result column pair Kn and Bn is copied into
 * KwotaA and KwotaB of one node, and nodes are attached to their parents section by section,
 * assets first. Both queries fill the same class-level dt, so the UID is read before the second
 * query replaces it.
 */
using System;
using System.Windows.Forms;
using lanroVio;
using System.Xml.Serialization;
using FastReport;
using FastReport.Export.Xml;

namespace P88_FK
{
    public partial class F_SprawozdaniaXML : Form
    {
        //zapisuje bilans
        private void ZapiszBilans5()
        {
            // ZapiszBilans5 takes no arguments and returns nothing. Its inputs come from form
            // state (_JK, _RokObr, _OkrSpr, _OkrSprP, chZatw, chBZ, dtpDataDo), and its lasting
            // result is the Bilans assignment at the end. This root object is attached to
            // skonsolidowanaJednostkaInna only after both of its branches are complete. If the
            // procedure returns no rows, the target keeps whatever Bilans it had before.
            XMLSprFinSk.SkonsolidowanyBilansJednostkaInna skonsolidowanaJednostkaInnaBilans = new XMLSprFinSk.SkonsolidowanyBilansJednostkaInna();
            // The asset and liability roots are created before any query runs, but they are
            // populated only if the procedure returns a row. Otherwise both objects, like the root
            // above, are simply dropped when the method ends.
            XMLSprFinSk.Aktywa aktywa = new XMLSprFinSk.Aktywa();
            // The liability root is filled only inside the row check below, after the whole asset
            // branch has been built and attached.
            XMLSprFinSk.Pasywa pasywa = new XMLSprFinSk.Pasywa();

            // Both flags are bytes holding 0 or 1, so string.Format writes them into the procedure
            // call as bare digits with no quotes. A checked box produces 1; an unchecked one
            // leaves the 0 set here.
            byte zatw = 0, BZ = 0;
            // chZatw decides the value sent in the sixth argument position of the procedure call.
            if (chZatw.Checked) zatw = 1;
            // chBZ decides the value sent in the eleventh and last argument position of the
            // procedure call.
            if (chBZ.Checked) BZ = 1;

            // Guid.Empty serves as the marker for "no saved header to pass". It survives only if
            // no header row exists or the user answers Yes to the prompt below. It is turned into
            // an unquoted Null in the procedure call.
            Guid UID = Guid.Empty;

            // The header lookup is built by string formatting. _JK is inserted as is, while the
            // year and period are first turned into strings with + "", which makes a null an empty
            // string. Every apostrophe in them is then doubled so the value stays inside its
            // quoted SQL literal: for example a'b is sent as 'a''b'. The result lands in the class
            // field dt, not a local, through the out argument.
            CommonInfo.OpenSQLDataTable(string.Format(@"SELECT UID,DataK,OkrSprB,TylkoZatw,BezBZ,Blokada FROM fkrZest_n 
                WHERE (Zestawienie = 1) AND (JK = {0}) AND (RokObr = '{1}') AND (OkrSpr = '{2}')", _JK, (_RokObr + "").Replace("'", "''"), (_OkrSpr + "").Replace("'", "''")), out dt);
            // Only the first matching row is consulted, and any further matching headers are
            // ignored. If none matches, the UID stays empty, no message box appears and the
            // procedure later gets Null.
            if (dt.Rows.Count > 0)
            {
                // InnyOkres() picks between two paths. When it returns false, the stored UID is
                // reused without asking. When it returns true, the Blokada flag decides whether
                // the user is only warned or is asked to choose.
                if (InnyOkres())
                {
                    // Blokada is unboxed straight to bool, so the column must hold a non-null bit
                    // value. A DBNull there would make the cast throw before any message appears.
                    if ((bool)dt.Rows[0]["Blokada"])
                    {
                        // With Blokada set, the user is only informed: the box offers just an OK
                        // button. The stored UID is taken on the next line however the box is
                        // closed, so this path never lets the user drop the saved header.
                        MessageBox.Show(infSprawozdanieNalInneParBlok, "Bilans", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Same assignment as in the other two branches. The three branches differ
                        // only in whether and how the user is consulted before the stored UID is
                        // used.
                        UID = (Guid)dt.Rows[0]["UID"];
                    }
                    else if (MessageBox.Show(infSprawozdanieNalInnePar, "Bilans", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        // Reached when the user answers No to the Yes/No question, whose default
                        // is the second button, so pressing Enter also lands here and the stored
                        // UID is reused. Answering Yes skips this line, leaving UID empty, and the
                        // procedure receives Null instead.
                        UID = (Guid)dt.Rows[0]["UID"];
                    }
                }
                else
                {
                    // InnyOkres() returned false, so the saved header's UID is reused silently,
                    // with no message box at all.
                    UID = (Guid)dt.Rows[0]["UID"];
                }
            }

            // The procedure gets eleven positional arguments in this order: the literal 1, _JK,
            // the quoted year and dtpDataDo's date as eight digits in yyyyMMdd order. Then come
            // the quoted _OkrSprP (not the _OkrSpr used in the lookup), zatw, the literals 2 and
            // 1, the UID, the literal 0 and BZ. A non-empty UID is sent as its 36-character
            // hyphenated text in quotes; an empty one becomes the bare word Null, which SQL reads
            // as NULL. Filling dt again discards the header row, which is why the UID had to be
            // extracted first.
            CommonInfo.OpenSQLDataTable(string.Format(@"exec fkr_SprPodst 1,{0},'{1}','{2:yyyyMMdd}','{3}',{4},2,1,{5},0,{6}", _JK, (_RokObr + "").Replace("'", "''"), dtpDataDo.Value, (_OkrSprP + "").Replace("'", "''"), zatw, UID == Guid.Empty ? "Null" : "'" + UID.ToString() + "'", BZ), out dt);
            // Only row 0 of the result is read. Each Kn column feeds KwotaA, and the Bn column
            // with the same n feeds KwotaB. A DBNull leaves that property as the freshly created
            // object has it. A non-null value must be a boxed decimal, since an unboxing cast to
            // decimal throws on any other boxed type such as double or int.
            if (dt.Rows.Count > 0)
            {
                // The asset total sits in column 101, after all asset positions, whereas every
                // section below takes the number just before its own children. The positions
                // follow a depth-first order of the tree, with assets in columns 1 to 100.
                if (dt.Rows[0]["K101"] != DBNull.Value) aktywa.KwotaA = (decimal)dt.Rows[0]["K101"];
                if (dt.Rows[0]["B101"] != DBNull.Value) aktywa.KwotaB = (decimal)dt.Rows[0]["B101"];

                #region określanie aktywów bilansu

                XMLSprFinSk.Aktywa_A aktywaA = new XMLSprFinSk.Aktywa_A();
                if (dt.Rows[0]["K1"] != DBNull.Value) aktywaA.KwotaA = (decimal)dt.Rows[0]["K1"];
                if (dt.Rows[0]["B1"] != DBNull.Value) aktywaA.KwotaB = (decimal)dt.Rows[0]["B1"];

                // A.I uses columns 2 to 6: its own amounts in 2 and four leaf positions in 3, 4, 5
                // and 6. Each block below follows the same steps: create the node, copy its pair
                // of columns, then create, fill and attach each child. The node itself is then
                // attached to its parent.
                XMLSprFinSk.Aktywa_A_I aktywa_A_I = new XMLSprFinSk.Aktywa_A_I();
                if (dt.Rows[0]["K2"] != DBNull.Value) aktywa_A_I.KwotaA = (decimal)dt.Rows[0]["K2"];
                if (dt.Rows[0]["B2"] != DBNull.Value) aktywa_A_I.KwotaB = (decimal)dt.Rows[0]["B2"];

                // KwotyPozycji is the type used for every position that has no sub-positions in
                // this tree, and it is given nothing but its two amounts. Here aktywa_A_I_1 takes
                // K3 and B3.
                XMLSprFinSk.KwotyPozycji aktywa_A_I_1 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K3"] != DBNull.Value) aktywa_A_I_1.KwotaA = (decimal)dt.Rows[0]["K3"];
                if (dt.Rows[0]["B3"] != DBNull.Value) aktywa_A_I_1.KwotaB = (decimal)dt.Rows[0]["B3"];
                // Without this assignment the filled child would not be reachable from the root,
                // and its amounts would be missing from the finished tree.
                aktywa_A_I.Aktywa_A_I_1 = aktywa_A_I_1;

                XMLSprFinSk.KwotyPozycji aktywa_A_I_2 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K4"] != DBNull.Value) aktywa_A_I_2.KwotaA = (decimal)dt.Rows[0]["K4"];
                if (dt.Rows[0]["B4"] != DBNull.Value) aktywa_A_I_2.KwotaB = (decimal)dt.Rows[0]["B4"];
                aktywa_A_I.Aktywa_A_I_2 = aktywa_A_I_2;

                XMLSprFinSk.KwotyPozycji aktywa_A_I_3 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K5"] != DBNull.Value) aktywa_A_I_3.KwotaA = (decimal)dt.Rows[0]["K5"];
                if (dt.Rows[0]["B5"] != DBNull.Value) aktywa_A_I_3.KwotaB = (decimal)dt.Rows[0]["B5"];
                aktywa_A_I.Aktywa_A_I_3 = aktywa_A_I_3;

                XMLSprFinSk.KwotyPozycji aktywa_A_I_4 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K6"] != DBNull.Value) aktywa_A_I_4.KwotaA = (decimal)dt.Rows[0]["K6"];
                if (dt.Rows[0]["B6"] != DBNull.Value) aktywa_A_I_4.KwotaB = (decimal)dt.Rows[0]["B6"];
                aktywa_A_I.Aktywa_A_I_4 = aktywa_A_I_4;
                // A.I is attached to section A once all four of its leaves are in place.
                aktywaA.Aktywa_A_I = aktywa_A_I;
                
                // A.II covers columns 7 to 9: the node itself in 7 plus two leaves in 8 and 9.
                XMLSprFinSk.Aktywa_A_II aktywa_A_II = new XMLSprFinSk.Aktywa_A_II();
                if (dt.Rows[0]["K7"] != DBNull.Value) aktywa_A_II.KwotaA = (decimal)dt.Rows[0]["K7"];
                if (dt.Rows[0]["B7"] != DBNull.Value) aktywa_A_II.KwotaB = (decimal)dt.Rows[0]["B7"];

                XMLSprFinSk.KwotyPozycji aktywa_A_II_1 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K8"] != DBNull.Value) aktywa_A_II_1.KwotaA = (decimal)dt.Rows[0]["K8"];
                if (dt.Rows[0]["B8"] != DBNull.Value) aktywa_A_II_1.KwotaB = (decimal)dt.Rows[0]["B8"];
                aktywa_A_II.Aktywa_A_II_1 = aktywa_A_II_1;

                XMLSprFinSk.KwotyPozycji aktywa_A_II_2 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K9"] != DBNull.Value) aktywa_A_II_2.KwotaA = (decimal)dt.Rows[0]["K9"];
                if (dt.Rows[0]["B9"] != DBNull.Value) aktywa_A_II_2.KwotaB = (decimal)dt.Rows[0]["B9"];
                aktywa_A_II.Aktywa_A_II_2 = aktywa_A_II_2;
                aktywaA.Aktywa_A_II = aktywa_A_II;

                // A.III covers columns 10 to 18 and is the first three-level branch. A.III.1 in 11
                // has five lettered leaves, A to E, in 12 to 16. The leaves A.III.2 and A.III.3
                // follow in 17 and 18.
                XMLSprFinSk.Aktywa_A_III aktywa_A_III = new XMLSprFinSk.Aktywa_A_III();
                if (dt.Rows[0]["K10"] != DBNull.Value) aktywa_A_III.KwotaA = (decimal)dt.Rows[0]["K10"];
                if (dt.Rows[0]["B10"] != DBNull.Value) aktywa_A_III.KwotaB = (decimal)dt.Rows[0]["B10"];

                // Unlike A.III.2 and A.III.3, this sub-position has its own type because it
                // carries children. Its own amounts come from column 11.
                XMLSprFinSk.Aktywa_A_III_1 aktywa_A_III_1 = new XMLSprFinSk.Aktywa_A_III_1();
                if (dt.Rows[0]["K11"] != DBNull.Value) aktywa_A_III_1.KwotaA = (decimal)dt.Rows[0]["K11"];
                if (dt.Rows[0]["B11"] != DBNull.Value) aktywa_A_III_1.KwotaB = (decimal)dt.Rows[0]["B11"];

                XMLSprFinSk.KwotyPozycji aktywa_A_III_1_A = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K12"] != DBNull.Value) aktywa_A_III_1_A.KwotaA = (decimal)dt.Rows[0]["K12"];
                if (dt.Rows[0]["B12"] != DBNull.Value) aktywa_A_III_1_A.KwotaB = (decimal)dt.Rows[0]["B12"];
                aktywa_A_III_1.Aktywa_A_III_1_A = aktywa_A_III_1_A;

                XMLSprFinSk.KwotyPozycji aktywa_A_III_1_B = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K13"] != DBNull.Value) aktywa_A_III_1_B.KwotaA = (decimal)dt.Rows[0]["K13"];
                if (dt.Rows[0]["B13"] != DBNull.Value) aktywa_A_III_1_B.KwotaB = (decimal)dt.Rows[0]["B13"];
                aktywa_A_III_1.Aktywa_A_III_1_B = aktywa_A_III_1_B;

                XMLSprFinSk.KwotyPozycji aktywa_A_III_1_C = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K14"] != DBNull.Value) aktywa_A_III_1_C.KwotaA = (decimal)dt.Rows[0]["K14"];
                if (dt.Rows[0]["B14"] != DBNull.Value) aktywa_A_III_1_C.KwotaB = (decimal)dt.Rows[0]["B14"];
                aktywa_A_III_1.Aktywa_A_III_1_C = aktywa_A_III_1_C;

                XMLSprFinSk.KwotyPozycji aktywa_A_III_1_D = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K15"] != DBNull.Value) aktywa_A_III_1_D.KwotaA = (decimal)dt.Rows[0]["K15"];
                if (dt.Rows[0]["B15"] != DBNull.Value) aktywa_A_III_1_D.KwotaB = (decimal)dt.Rows[0]["B15"];
                aktywa_A_III_1.Aktywa_A_III_1_D = aktywa_A_III_1_D;

                XMLSprFinSk.KwotyPozycji aktywa_A_III_1_E = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K16"] != DBNull.Value) aktywa_A_III_1_E.KwotaA = (decimal)dt.Rows[0]["K16"];
                if (dt.Rows[0]["B16"] != DBNull.Value) aktywa_A_III_1_E.KwotaB = (decimal)dt.Rows[0]["B16"];
                aktywa_A_III_1.Aktywa_A_III_1_E = aktywa_A_III_1_E;
                // A.III.1 is attached only after its fifth leaf, E, so all five lettered leaves
                // hang under it.
                aktywa_A_III.Aktywa_A_III_1 = aktywa_A_III_1;

                XMLSprFinSk.KwotyPozycji aktywa_A_III_2 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K17"] != DBNull.Value) aktywa_A_III_2.KwotaA = (decimal)dt.Rows[0]["K17"];
                if (dt.Rows[0]["B17"] != DBNull.Value) aktywa_A_III_2.KwotaB = (decimal)dt.Rows[0]["B17"];
                aktywa_A_III.Aktywa_A_III_2 = aktywa_A_III_2;

                XMLSprFinSk.KwotyPozycji aktywa_A_III_3 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K18"] != DBNull.Value) aktywa_A_III_3.KwotaA = (decimal)dt.Rows[0]["K18"];
                if (dt.Rows[0]["B18"] != DBNull.Value) aktywa_A_III_3.KwotaB = (decimal)dt.Rows[0]["B18"];
                aktywa_A_III.Aktywa_A_III_3 = aktywa_A_III_3;
                // Section A now has its first three sub-sections attached; IV to VI follow.
                aktywaA.Aktywa_A_III = aktywa_A_III;

                // A.IV covers columns 19 to 22: the node in 19 and three leaves in 20, 21 and 22.
                XMLSprFinSk.Aktywa_A_IV aktywa_A_IV = new XMLSprFinSk.Aktywa_A_IV();
                if (dt.Rows[0]["K19"] != DBNull.Value) aktywa_A_IV.KwotaA = (decimal)dt.Rows[0]["K19"];
                if (dt.Rows[0]["B19"] != DBNull.Value) aktywa_A_IV.KwotaB = (decimal)dt.Rows[0]["B19"];

                XMLSprFinSk.KwotyPozycji aktywa_A_IV_1 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K20"] != DBNull.Value) aktywa_A_IV_1.KwotaA = (decimal)dt.Rows[0]["K20"];
                if (dt.Rows[0]["B20"] != DBNull.Value) aktywa_A_IV_1.KwotaB = (decimal)dt.Rows[0]["B20"];
                aktywa_A_IV.Aktywa_A_IV_1 = aktywa_A_IV_1;

                XMLSprFinSk.KwotyPozycji aktywa_A_IV_2 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K21"] != DBNull.Value) aktywa_A_IV_2.KwotaA = (decimal)dt.Rows[0]["K21"];
                if (dt.Rows[0]["B21"] != DBNull.Value) aktywa_A_IV_2.KwotaB = (decimal)dt.Rows[0]["B21"];
                aktywa_A_IV.Aktywa_A_IV_2 = aktywa_A_IV_2;

                XMLSprFinSk.KwotyPozycji aktywa_A_IV_3 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K22"] != DBNull.Value) aktywa_A_IV_3.KwotaA = (decimal)dt.Rows[0]["K22"];
                if (dt.Rows[0]["B22"] != DBNull.Value) aktywa_A_IV_3.KwotaB = (decimal)dt.Rows[0]["B22"];
                aktywa_A_IV.Aktywa_A_IV_3 = aktywa_A_IV_3;
                aktywaA.Aktywa_A_IV = aktywa_A_IV;

                // A.V covers columns 23 to 47 and is the deepest branch of the asset side. Leaves
                // 1 and 2 are in 24 and 25, and node 3 in 26 holds four lettered nodes, A to D,
                // each with four leaves. A final leaf 4 sits in 47. Worked count: 26 plus four
                // groups of five columns ends at 46.
                XMLSprFinSk.Aktywa_A_V aktywa_A_V = new XMLSprFinSk.Aktywa_A_V();
                if (dt.Rows[0]["K23"] != DBNull.Value) aktywa_A_V.KwotaA = (decimal)dt.Rows[0]["K23"];
                if (dt.Rows[0]["B23"] != DBNull.Value) aktywa_A_V.KwotaB = (decimal)dt.Rows[0]["B23"];

                XMLSprFinSk.KwotyPozycji aktywa_A_V_1 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K24"] != DBNull.Value) aktywa_A_V_1.KwotaA = (decimal)dt.Rows[0]["K24"];
                if (dt.Rows[0]["B24"] != DBNull.Value) aktywa_A_V_1.KwotaB = (decimal)dt.Rows[0]["B24"];
                aktywa_A_V.Aktywa_A_V_1 = aktywa_A_V_1;

                XMLSprFinSk.KwotyPozycji aktywa_A_V_2 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K25"] != DBNull.Value) aktywa_A_V_2.KwotaA = (decimal)dt.Rows[0]["K25"];
                if (dt.Rows[0]["B25"] != DBNull.Value) aktywa_A_V_2.KwotaB = (decimal)dt.Rows[0]["B25"];
                aktywa_A_V.Aktywa_A_V_2 = aktywa_A_V_2;

                // A.V.3 takes column 26 and groups the four lettered nodes that follow, whose own
                // amounts are in columns 27, 32, 37 and 42.
                XMLSprFinSk.Aktywa_A_V_3 aktywa_A_V_3 = new XMLSprFinSk.Aktywa_A_V_3();
                if (dt.Rows[0]["K26"] != DBNull.Value) aktywa_A_V_3.KwotaA = (decimal)dt.Rows[0]["K26"];
                if (dt.Rows[0]["B26"] != DBNull.Value) aktywa_A_V_3.KwotaB = (decimal)dt.Rows[0]["B26"];

                // A.V.3.A uses 27 for itself and 28 to 31 for its four leaves. B, C and D repeat
                // the same five-column pattern.
                XMLSprFinSk.Aktywa_A_V_3_A aktywa_A_V_3_A = new XMLSprFinSk.Aktywa_A_V_3_A();
                if (dt.Rows[0]["K27"] != DBNull.Value) aktywa_A_V_3_A.KwotaA = (decimal)dt.Rows[0]["K27"];
                if (dt.Rows[0]["B27"] != DBNull.Value) aktywa_A_V_3_A.KwotaB = (decimal)dt.Rows[0]["B27"];

                XMLSprFinSk.KwotyPozycji aktywa_A_V_3_A_1 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K28"] != DBNull.Value) aktywa_A_V_3_A_1.KwotaA = (decimal)dt.Rows[0]["K28"];
                if (dt.Rows[0]["B28"] != DBNull.Value) aktywa_A_V_3_A_1.KwotaB = (decimal)dt.Rows[0]["B28"];
                aktywa_A_V_3_A.Aktywa_A_V_3_A_1 = aktywa_A_V_3_A_1;

                XMLSprFinSk.KwotyPozycji aktywa_A_V_3_A_2 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K29"] != DBNull.Value) aktywa_A_V_3_A_2.KwotaA = (decimal)dt.Rows[0]["K29"];
                if (dt.Rows[0]["B29"] != DBNull.Value) aktywa_A_V_3_A_2.KwotaB = (decimal)dt.Rows[0]["B29"];
                aktywa_A_V_3_A.Aktywa_A_V_3_A_2 = aktywa_A_V_3_A_2;

                XMLSprFinSk.KwotyPozycji aktywa_A_V_3_A_3 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K30"] != DBNull.Value) aktywa_A_V_3_A_3.KwotaA = (decimal)dt.Rows[0]["K30"];
                if (dt.Rows[0]["B30"] != DBNull.Value) aktywa_A_V_3_A_3.KwotaB = (decimal)dt.Rows[0]["B30"];
                aktywa_A_V_3_A.Aktywa_A_V_3_A_3 = aktywa_A_V_3_A_3;

                XMLSprFinSk.KwotyPozycji aktywa_A_V_3_A_4 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K31"] != DBNull.Value) aktywa_A_V_3_A_4.KwotaA = (decimal)dt.Rows[0]["K31"];
                if (dt.Rows[0]["B31"] != DBNull.Value) aktywa_A_V_3_A_4.KwotaB = (decimal)dt.Rows[0]["B31"];
                aktywa_A_V_3_A.Aktywa_A_V_3_A_4 = aktywa_A_V_3_A_4;
                // Each lettered block is complete and attached to A.V.3 before the next one is
                // built.
                aktywa_A_V_3.Aktywa_A_V_3_A = aktywa_A_V_3_A;

                // A.V.3.B: node amounts in 32, four leaves in 33 to 36.
                XMLSprFinSk.Aktywa_A_V_3_B aktywa_A_V_3_B = new XMLSprFinSk.Aktywa_A_V_3_B();
                if (dt.Rows[0]["K32"] != DBNull.Value) aktywa_A_V_3_B.KwotaA = (decimal)dt.Rows[0]["K32"];
                if (dt.Rows[0]["B32"] != DBNull.Value) aktywa_A_V_3_B.KwotaB = (decimal)dt.Rows[0]["B32"];

                XMLSprFinSk.KwotyPozycji aktywa_A_V_3_B_1 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K33"] != DBNull.Value) aktywa_A_V_3_B_1.KwotaA = (decimal)dt.Rows[0]["K33"];
                if (dt.Rows[0]["B33"] != DBNull.Value) aktywa_A_V_3_B_1.KwotaB = (decimal)dt.Rows[0]["B33"];
                aktywa_A_V_3_B.Aktywa_A_V_3_B_1 = aktywa_A_V_3_B_1;

                XMLSprFinSk.KwotyPozycji aktywa_A_V_3_B_2 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K34"] != DBNull.Value) aktywa_A_V_3_B_2.KwotaA = (decimal)dt.Rows[0]["K34"];
                if (dt.Rows[0]["B34"] != DBNull.Value) aktywa_A_V_3_B_2.KwotaB = (decimal)dt.Rows[0]["B34"];
                aktywa_A_V_3_B.Aktywa_A_V_3_B_2 = aktywa_A_V_3_B_2;

                XMLSprFinSk.KwotyPozycji aktywa_A_V_3_B_3 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K35"] != DBNull.Value) aktywa_A_V_3_B_3.KwotaA = (decimal)dt.Rows[0]["K35"];
                if (dt.Rows[0]["B35"] != DBNull.Value) aktywa_A_V_3_B_3.KwotaB = (decimal)dt.Rows[0]["B35"];
                aktywa_A_V_3_B.Aktywa_A_V_3_B_3 = aktywa_A_V_3_B_3;

                XMLSprFinSk.KwotyPozycji aktywa_A_V_3_B_4 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K36"] != DBNull.Value) aktywa_A_V_3_B_4.KwotaA = (decimal)dt.Rows[0]["K36"];
                if (dt.Rows[0]["B36"] != DBNull.Value) aktywa_A_V_3_B_4.KwotaB = (decimal)dt.Rows[0]["B36"];
                aktywa_A_V_3_B.Aktywa_A_V_3_B_4 = aktywa_A_V_3_B_4;
                aktywa_A_V_3.Aktywa_A_V_3_B = aktywa_A_V_3_B;

                // A.V.3.C: node amounts in 37, four leaves in 38 to 41.
                XMLSprFinSk.Aktywa_A_V_3_C aktywa_A_V_3_C = new XMLSprFinSk.Aktywa_A_V_3_C();
                if (dt.Rows[0]["K37"] != DBNull.Value) aktywa_A_V_3_C.KwotaA = (decimal)dt.Rows[0]["K37"];
                if (dt.Rows[0]["B37"] != DBNull.Value) aktywa_A_V_3_C.KwotaB = (decimal)dt.Rows[0]["B37"];

                XMLSprFinSk.KwotyPozycji aktywa_A_V_3_C_1 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K38"] != DBNull.Value) aktywa_A_V_3_C_1.KwotaA = (decimal)dt.Rows[0]["K38"];
                if (dt.Rows[0]["B38"] != DBNull.Value) aktywa_A_V_3_C_1.KwotaB = (decimal)dt.Rows[0]["B38"];
                aktywa_A_V_3_C.Aktywa_A_V_3_C_1 = aktywa_A_V_3_C_1;

                XMLSprFinSk.KwotyPozycji aktywa_A_V_3_C_2 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K39"] != DBNull.Value) aktywa_A_V_3_C_2.KwotaA = (decimal)dt.Rows[0]["K39"];
                if (dt.Rows[0]["B39"] != DBNull.Value) aktywa_A_V_3_C_2.KwotaB = (decimal)dt.Rows[0]["B39"];
                aktywa_A_V_3_C.Aktywa_A_V_3_C_2 = aktywa_A_V_3_C_2;

                XMLSprFinSk.KwotyPozycji aktywa_A_V_3_C_3 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K40"] != DBNull.Value) aktywa_A_V_3_C_3.KwotaA = (decimal)dt.Rows[0]["K40"];
                if (dt.Rows[0]["B40"] != DBNull.Value) aktywa_A_V_3_C_3.KwotaB = (decimal)dt.Rows[0]["B40"];
                aktywa_A_V_3_C.Aktywa_A_V_3_C_3 = aktywa_A_V_3_C_3;

                XMLSprFinSk.KwotyPozycji aktywa_A_V_3_C_4 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K41"] != DBNull.Value) aktywa_A_V_3_C_4.KwotaA = (decimal)dt.Rows[0]["K41"];
                if (dt.Rows[0]["B41"] != DBNull.Value) aktywa_A_V_3_C_4.KwotaB = (decimal)dt.Rows[0]["B41"];
                aktywa_A_V_3_C.Aktywa_A_V_3_C_4 = aktywa_A_V_3_C_4;
                aktywa_A_V_3.Aktywa_A_V_3_C = aktywa_A_V_3_C;

                // A.V.3.D: node amounts in 42, four leaves in 43 to 46, the last columns of the
                // node-3 block.
                XMLSprFinSk.Aktywa_A_V_3_D aktywa_A_V_3_D = new XMLSprFinSk.Aktywa_A_V_3_D();
                if (dt.Rows[0]["K42"] != DBNull.Value) aktywa_A_V_3_D.KwotaA = (decimal)dt.Rows[0]["K42"];
                if (dt.Rows[0]["B42"] != DBNull.Value) aktywa_A_V_3_D.KwotaB = (decimal)dt.Rows[0]["B42"];

                XMLSprFinSk.KwotyPozycji aktywa_A_V_3_D_1 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K43"] != DBNull.Value) aktywa_A_V_3_D_1.KwotaA = (decimal)dt.Rows[0]["K43"];
                if (dt.Rows[0]["B43"] != DBNull.Value) aktywa_A_V_3_D_1.KwotaB = (decimal)dt.Rows[0]["B43"];
                aktywa_A_V_3_D.Aktywa_A_V_3_D_1 = aktywa_A_V_3_D_1;

                XMLSprFinSk.KwotyPozycji aktywa_A_V_3_D_2 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K44"] != DBNull.Value) aktywa_A_V_3_D_2.KwotaA = (decimal)dt.Rows[0]["K44"];
                if (dt.Rows[0]["B44"] != DBNull.Value) aktywa_A_V_3_D_2.KwotaB = (decimal)dt.Rows[0]["B44"];
                aktywa_A_V_3_D.Aktywa_A_V_3_D_2 = aktywa_A_V_3_D_2;

                XMLSprFinSk.KwotyPozycji aktywa_A_V_3_D_3 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K45"] != DBNull.Value) aktywa_A_V_3_D_3.KwotaA = (decimal)dt.Rows[0]["K45"];
                if (dt.Rows[0]["B45"] != DBNull.Value) aktywa_A_V_3_D_3.KwotaB = (decimal)dt.Rows[0]["B45"];
                aktywa_A_V_3_D.Aktywa_A_V_3_D_3 = aktywa_A_V_3_D_3;

                XMLSprFinSk.KwotyPozycji aktywa_A_V_3_D_4 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K46"] != DBNull.Value) aktywa_A_V_3_D_4.KwotaA = (decimal)dt.Rows[0]["K46"];
                if (dt.Rows[0]["B46"] != DBNull.Value) aktywa_A_V_3_D_4.KwotaB = (decimal)dt.Rows[0]["B46"];
                aktywa_A_V_3_D.Aktywa_A_V_3_D_4 = aktywa_A_V_3_D_4;
                aktywa_A_V_3.Aktywa_A_V_3_D = aktywa_A_V_3_D;
                // Node 3 is attached to A.V only after all four lettered nodes have been hung on
                // it.
                aktywa_A_V.Aktywa_A_V_3 = aktywa_A_V_3;

                // Leaf A.V.4 in column 47 follows the whole node-3 block, which is why its number
                // comes straight after 46 rather than after 26.
                XMLSprFinSk.KwotyPozycji aktywa_A_V_4 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K47"] != DBNull.Value) aktywa_A_V_4.KwotaA = (decimal)dt.Rows[0]["K47"];
                if (dt.Rows[0]["B47"] != DBNull.Value) aktywa_A_V_4.KwotaB = (decimal)dt.Rows[0]["B47"];
                aktywa_A_V.Aktywa_A_V_4 = aktywa_A_V_4;
                // A.V is complete and joins section A as its fifth sub-section.
                aktywaA.Aktywa_A_V = aktywa_A_V;

                // A.VI closes section A: node amounts in 48, leaves in 49 and 50.
                XMLSprFinSk.Aktywa_A_VI aktywa_A_VI = new XMLSprFinSk.Aktywa_A_VI();
                if (dt.Rows[0]["K48"] != DBNull.Value) aktywa_A_VI.KwotaA = (decimal)dt.Rows[0]["K48"];
                if (dt.Rows[0]["B48"] != DBNull.Value) aktywa_A_VI.KwotaB = (decimal)dt.Rows[0]["B48"];

                XMLSprFinSk.KwotyPozycji aktywa_A_VI_1 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K49"] != DBNull.Value) aktywa_A_VI_1.KwotaA = (decimal)dt.Rows[0]["K49"];
                if (dt.Rows[0]["B49"] != DBNull.Value) aktywa_A_VI_1.KwotaB = (decimal)dt.Rows[0]["B49"];
                aktywa_A_VI.Aktywa_A_VI_1 = aktywa_A_VI_1;

                XMLSprFinSk.KwotyPozycji aktywa_A_VI_2 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K50"] != DBNull.Value) aktywa_A_VI_2.KwotaA = (decimal)dt.Rows[0]["K50"];
                if (dt.Rows[0]["B50"] != DBNull.Value) aktywa_A_VI_2.KwotaB = (decimal)dt.Rows[0]["B50"];
                aktywa_A_VI.Aktywa_A_VI_2 = aktywa_A_VI_2;
                aktywaA.Aktywa_A_VI = aktywa_A_VI;
                aktywa.Aktywa_A = aktywaA;

                // Section B spans columns 51 to 98. B.I uses 52 to 57, B.II 58 to 75, B.III 76 to
                // 97, and the leaf B.IV sits in 98.
                XMLSprFinSk.Aktywa_B aktywaB = new XMLSprFinSk.Aktywa_B();
                if (dt.Rows[0]["K51"] != DBNull.Value) aktywaB.KwotaA = (decimal)dt.Rows[0]["K51"];
                if (dt.Rows[0]["B51"] != DBNull.Value) aktywaB.KwotaB = (decimal)dt.Rows[0]["B51"];

                // B.I takes column 52 and has five leaves, numbered 1 to 5, in columns 53 to 57.
                XMLSprFinSk.Aktywa_B_I aktywa_B_I = new XMLSprFinSk.Aktywa_B_I();
                if (dt.Rows[0]["K52"] != DBNull.Value) aktywa_B_I.KwotaA = (decimal)dt.Rows[0]["K52"];
                if (dt.Rows[0]["B52"] != DBNull.Value) aktywa_B_I.KwotaB = (decimal)dt.Rows[0]["B52"];

                XMLSprFinSk.KwotyPozycji aktywa_B_I_1 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K53"] != DBNull.Value) aktywa_B_I_1.KwotaA = (decimal)dt.Rows[0]["K53"];
                if (dt.Rows[0]["B53"] != DBNull.Value) aktywa_B_I_1.KwotaB = (decimal)dt.Rows[0]["B53"];
                aktywa_B_I.Aktywa_B_I_1 = aktywa_B_I_1;

                XMLSprFinSk.KwotyPozycji aktywa_B_I_2 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K54"] != DBNull.Value) aktywa_B_I_2.KwotaA = (decimal)dt.Rows[0]["K54"];
                if (dt.Rows[0]["B54"] != DBNull.Value) aktywa_B_I_2.KwotaB = (decimal)dt.Rows[0]["B54"];
                aktywa_B_I.Aktywa_B_I_2 = aktywa_B_I_2;

                XMLSprFinSk.KwotyPozycji aktywa_B_I_3 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K55"] != DBNull.Value) aktywa_B_I_3.KwotaA = (decimal)dt.Rows[0]["K55"];
                if (dt.Rows[0]["B55"] != DBNull.Value) aktywa_B_I_3.KwotaB = (decimal)dt.Rows[0]["B55"];
                aktywa_B_I.Aktywa_B_I_3 = aktywa_B_I_3;

                XMLSprFinSk.KwotyPozycji aktywa_B_I_4 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K56"] != DBNull.Value) aktywa_B_I_4.KwotaA = (decimal)dt.Rows[0]["K56"];
                if (dt.Rows[0]["B56"] != DBNull.Value) aktywa_B_I_4.KwotaB = (decimal)dt.Rows[0]["B56"];
                aktywa_B_I.Aktywa_B_I_4 = aktywa_B_I_4;

                XMLSprFinSk.KwotyPozycji aktywa_B_I_5 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K57"] != DBNull.Value) aktywa_B_I_5.KwotaA = (decimal)dt.Rows[0]["K57"];
                if (dt.Rows[0]["B57"] != DBNull.Value) aktywa_B_I_5.KwotaB = (decimal)dt.Rows[0]["B57"];
                aktywa_B_I.Aktywa_B_I_5 = aktywa_B_I_5;
                // B.I joins section B after its fifth leaf.
                aktywaB.Aktywa_B_I = aktywa_B_I;

                // B.II spans 58 to 75, with three sub-nodes whose own amounts are in 59, 64 and
                // 69.
                XMLSprFinSk.Aktywa_B_II aktywa_B_II = new XMLSprFinSk.Aktywa_B_II();
                if (dt.Rows[0]["K58"] != DBNull.Value) aktywa_B_II.KwotaA = (decimal)dt.Rows[0]["K58"];
                if (dt.Rows[0]["B58"] != DBNull.Value) aktywa_B_II.KwotaB = (decimal)dt.Rows[0]["B58"];

                // B.II.1 in 59 has a node A in 60 with two leaves in 61 and 62, and a leaf B in
                // 63.
                XMLSprFinSk.Aktywa_B_II_1 aktywa_B_II_1 = new XMLSprFinSk.Aktywa_B_II_1();
                if (dt.Rows[0]["K59"] != DBNull.Value) aktywa_B_II_1.KwotaA = (decimal)dt.Rows[0]["K59"];
                if (dt.Rows[0]["B59"] != DBNull.Value) aktywa_B_II_1.KwotaB = (decimal)dt.Rows[0]["B59"];

                // B.II.1.A needs its own type because it carries the two leaves below it.
                XMLSprFinSk.Aktywa_B_II_1_A aktywa_B_II_1_A = new XMLSprFinSk.Aktywa_B_II_1_A();
                if (dt.Rows[0]["K60"] != DBNull.Value) aktywa_B_II_1_A.KwotaA = (decimal)dt.Rows[0]["K60"];
                if (dt.Rows[0]["B60"] != DBNull.Value) aktywa_B_II_1_A.KwotaB = (decimal)dt.Rows[0]["B60"];

                XMLSprFinSk.KwotyPozycji aktywa_B_II_1_A_1 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K61"] != DBNull.Value) aktywa_B_II_1_A_1.KwotaA = (decimal)dt.Rows[0]["K61"];
                if (dt.Rows[0]["B61"] != DBNull.Value) aktywa_B_II_1_A_1.KwotaB = (decimal)dt.Rows[0]["B61"];
                aktywa_B_II_1_A.Aktywa_B_II_1_A_1 = aktywa_B_II_1_A_1;

                XMLSprFinSk.KwotyPozycji aktywa_B_II_1_A_2 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K62"] != DBNull.Value) aktywa_B_II_1_A_2.KwotaA = (decimal)dt.Rows[0]["K62"];
                if (dt.Rows[0]["B62"] != DBNull.Value) aktywa_B_II_1_A_2.KwotaB = (decimal)dt.Rows[0]["B62"];
                aktywa_B_II_1_A.Aktywa_B_II_1_A_2 = aktywa_B_II_1_A_2;
                aktywa_B_II_1.Aktywa_B_II_1_A = aktywa_B_II_1_A;

                XMLSprFinSk.KwotyPozycji aktywa_B_II_1_B = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K63"] != DBNull.Value) aktywa_B_II_1_B.KwotaA = (decimal)dt.Rows[0]["K63"];
                if (dt.Rows[0]["B63"] != DBNull.Value) aktywa_B_II_1_B.KwotaB = (decimal)dt.Rows[0]["B63"];
                aktywa_B_II_1.Aktywa_B_II_1_B = aktywa_B_II_1_B;
                // B.II.1 is complete and attached, covering columns 59 to 63.
                aktywa_B_II.Aktywa_B_II_1 = aktywa_B_II_1;

                // B.II.2 repeats the shape of B.II.1 five columns later: node amounts in 64, A in
                // 65 with leaves 66 and 67, and leaf B in 68.
                XMLSprFinSk.Aktywa_B_II_2 aktywa_B_II_2 = new XMLSprFinSk.Aktywa_B_II_2();
                if (dt.Rows[0]["K64"] != DBNull.Value) aktywa_B_II_2.KwotaA = (decimal)dt.Rows[0]["K64"];
                if (dt.Rows[0]["B64"] != DBNull.Value) aktywa_B_II_2.KwotaB = (decimal)dt.Rows[0]["B64"];

                XMLSprFinSk.Aktywa_B_II_2_A aktywa_B_II_2_A = new XMLSprFinSk.Aktywa_B_II_2_A();
                if (dt.Rows[0]["K65"] != DBNull.Value) aktywa_B_II_2_A.KwotaA = (decimal)dt.Rows[0]["K65"];
                if (dt.Rows[0]["B65"] != DBNull.Value) aktywa_B_II_2_A.KwotaB = (decimal)dt.Rows[0]["B65"];

                XMLSprFinSk.KwotyPozycji aktywa_B_II_2_A_1 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K66"] != DBNull.Value) aktywa_B_II_2_A_1.KwotaA = (decimal)dt.Rows[0]["K66"];
                if (dt.Rows[0]["B66"] != DBNull.Value) aktywa_B_II_2_A_1.KwotaB = (decimal)dt.Rows[0]["B66"];
                aktywa_B_II_2_A.Aktywa_B_II_2_A_1 = aktywa_B_II_2_A_1;

                XMLSprFinSk.KwotyPozycji aktywa_B_II_2_A_2 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K67"] != DBNull.Value) aktywa_B_II_2_A_2.KwotaA = (decimal)dt.Rows[0]["K67"];
                if (dt.Rows[0]["B67"] != DBNull.Value) aktywa_B_II_2_A_2.KwotaB = (decimal)dt.Rows[0]["B67"];
                aktywa_B_II_2_A.Aktywa_B_II_2_A_2 = aktywa_B_II_2_A_2;
                aktywa_B_II_2.Aktywa_B_II_2_A = aktywa_B_II_2_A;

                XMLSprFinSk.KwotyPozycji aktywa_B_II_2_B = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K68"] != DBNull.Value) aktywa_B_II_2_B.KwotaA = (decimal)dt.Rows[0]["K68"];
                if (dt.Rows[0]["B68"] != DBNull.Value) aktywa_B_II_2_B.KwotaB = (decimal)dt.Rows[0]["B68"];
                aktywa_B_II_2.Aktywa_B_II_2_B = aktywa_B_II_2_B;
                aktywa_B_II.Aktywa_B_II_2 = aktywa_B_II_2;

                // B.II.3 differs from its two siblings. Besides node A in 70 with leaves 71 and
                // 72, it has three leaves, B, C and D, in 73 to 75.
                XMLSprFinSk.Aktywa_B_II_3 aktywa_B_II_3 = new XMLSprFinSk.Aktywa_B_II_3();
                if (dt.Rows[0]["K69"] != DBNull.Value) aktywa_B_II_3.KwotaA = (decimal)dt.Rows[0]["K69"];
                if (dt.Rows[0]["B69"] != DBNull.Value) aktywa_B_II_3.KwotaB = (decimal)dt.Rows[0]["B69"];

                XMLSprFinSk.Aktywa_B_II_3_A aktywa_B_II_3_A = new XMLSprFinSk.Aktywa_B_II_3_A();
                if (dt.Rows[0]["K70"] != DBNull.Value) aktywa_B_II_3_A.KwotaA = (decimal)dt.Rows[0]["K70"];
                if (dt.Rows[0]["B70"] != DBNull.Value) aktywa_B_II_3_A.KwotaB = (decimal)dt.Rows[0]["B70"];

                XMLSprFinSk.KwotyPozycji aktywa_B_II_3_A_1 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K71"] != DBNull.Value) aktywa_B_II_3_A_1.KwotaA = (decimal)dt.Rows[0]["K71"];
                if (dt.Rows[0]["B71"] != DBNull.Value) aktywa_B_II_3_A_1.KwotaB = (decimal)dt.Rows[0]["B71"];
                aktywa_B_II_3_A.Aktywa_B_II_3_A_1 = aktywa_B_II_3_A_1;

                XMLSprFinSk.KwotyPozycji aktywa_B_II_3_A_2 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K72"] != DBNull.Value) aktywa_B_II_3_A_2.KwotaA = (decimal)dt.Rows[0]["K72"];
                if (dt.Rows[0]["B72"] != DBNull.Value) aktywa_B_II_3_A_2.KwotaB = (decimal)dt.Rows[0]["B72"];
                aktywa_B_II_3_A.Aktywa_B_II_3_A_2 = aktywa_B_II_3_A_2;
                aktywa_B_II_3.Aktywa_B_II_3_A = aktywa_B_II_3_A;

                XMLSprFinSk.KwotyPozycji aktywa_B_II_3_B = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K73"] != DBNull.Value) aktywa_B_II_3_B.KwotaA = (decimal)dt.Rows[0]["K73"];
                if (dt.Rows[0]["B73"] != DBNull.Value) aktywa_B_II_3_B.KwotaB = (decimal)dt.Rows[0]["B73"];
                aktywa_B_II_3.Aktywa_B_II_3_B = aktywa_B_II_3_B;

                XMLSprFinSk.KwotyPozycji aktywa_B_II_3_C = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K74"] != DBNull.Value) aktywa_B_II_3_C.KwotaA = (decimal)dt.Rows[0]["K74"];
                if (dt.Rows[0]["B74"] != DBNull.Value) aktywa_B_II_3_C.KwotaB = (decimal)dt.Rows[0]["B74"];
                aktywa_B_II_3.Aktywa_B_II_3_C = aktywa_B_II_3_C;

                XMLSprFinSk.KwotyPozycji aktywa_B_II_3_D = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K75"] != DBNull.Value) aktywa_B_II_3_D.KwotaA = (decimal)dt.Rows[0]["K75"];
                if (dt.Rows[0]["B75"] != DBNull.Value) aktywa_B_II_3_D.KwotaB = (decimal)dt.Rows[0]["B75"];
                aktywa_B_II_3.Aktywa_B_II_3_D = aktywa_B_II_3_D;
                aktywa_B_II.Aktywa_B_II_3 = aktywa_B_II_3;
                // B.II is attached only after all three of its sub-nodes.
                aktywaB.Aktywa_B_II = aktywa_B_II;

                // B.III spans 76 to 97: B.III.1 in 77 with four lettered nodes, then the leaf
                // B.III.2 in 97.
                XMLSprFinSk.Aktywa_B_III aktywa_B_III = new XMLSprFinSk.Aktywa_B_III();
                if (dt.Rows[0]["K76"] != DBNull.Value) aktywa_B_III.KwotaA = (decimal)dt.Rows[0]["K76"];
                if (dt.Rows[0]["B76"] != DBNull.Value) aktywa_B_III.KwotaB = (decimal)dt.Rows[0]["B76"];

                // B.III.1 takes 77, and its lettered nodes A, B, C and D start at 78, 83, 88 and
                // 93.
                XMLSprFinSk.Aktywa_B_III_1 aktywa_B_III_1 = new XMLSprFinSk.Aktywa_B_III_1();
                if (dt.Rows[0]["K77"] != DBNull.Value) aktywa_B_III_1.KwotaA = (decimal)dt.Rows[0]["K77"];
                if (dt.Rows[0]["B77"] != DBNull.Value) aktywa_B_III_1.KwotaB = (decimal)dt.Rows[0]["B77"];

                // A, B and C each own four leaves, so each block is five columns long: 78 to 82,
                // 83 to 87 and 88 to 92.
                XMLSprFinSk.Aktywa_B_III_1_A aktywa_B_III_1_A = new XMLSprFinSk.Aktywa_B_III_1_A();
                if (dt.Rows[0]["K78"] != DBNull.Value) aktywa_B_III_1_A.KwotaA = (decimal)dt.Rows[0]["K78"];
                if (dt.Rows[0]["B78"] != DBNull.Value) aktywa_B_III_1_A.KwotaB = (decimal)dt.Rows[0]["B78"];

                XMLSprFinSk.KwotyPozycji aktywa_B_III_1_A_1 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K79"] != DBNull.Value) aktywa_B_III_1_A_1.KwotaA = (decimal)dt.Rows[0]["K79"];
                if (dt.Rows[0]["B79"] != DBNull.Value) aktywa_B_III_1_A_1.KwotaB = (decimal)dt.Rows[0]["B79"];
                aktywa_B_III_1_A.Aktywa_B_III_1_A_1 = aktywa_B_III_1_A_1;

                XMLSprFinSk.KwotyPozycji aktywa_B_III_1_A_2 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K80"] != DBNull.Value) aktywa_B_III_1_A_2.KwotaA = (decimal)dt.Rows[0]["K80"];
                if (dt.Rows[0]["B80"] != DBNull.Value) aktywa_B_III_1_A_2.KwotaB = (decimal)dt.Rows[0]["B80"];
                aktywa_B_III_1_A.Aktywa_B_III_1_A_2 = aktywa_B_III_1_A_2;

                XMLSprFinSk.KwotyPozycji aktywa_B_III_1_A_3 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K81"] != DBNull.Value) aktywa_B_III_1_A_3.KwotaA = (decimal)dt.Rows[0]["K81"];
                if (dt.Rows[0]["B81"] != DBNull.Value) aktywa_B_III_1_A_3.KwotaB = (decimal)dt.Rows[0]["B81"];
                aktywa_B_III_1_A.Aktywa_B_III_1_A_3 = aktywa_B_III_1_A_3;

                XMLSprFinSk.KwotyPozycji aktywa_B_III_1_A_4 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K82"] != DBNull.Value) aktywa_B_III_1_A_4.KwotaA = (decimal)dt.Rows[0]["K82"];
                if (dt.Rows[0]["B82"] != DBNull.Value) aktywa_B_III_1_A_4.KwotaB = (decimal)dt.Rows[0]["B82"];
                aktywa_B_III_1_A.Aktywa_B_III_1_A_4 = aktywa_B_III_1_A_4;
                aktywa_B_III_1.Aktywa_B_III_1_A = aktywa_B_III_1_A;

                XMLSprFinSk.Aktywa_B_III_1_B aktywa_B_III_1_B = new XMLSprFinSk.Aktywa_B_III_1_B();
                if (dt.Rows[0]["K83"] != DBNull.Value) aktywa_B_III_1_B.KwotaA = (decimal)dt.Rows[0]["K83"];
                if (dt.Rows[0]["B83"] != DBNull.Value) aktywa_B_III_1_B.KwotaB = (decimal)dt.Rows[0]["B83"];

                XMLSprFinSk.KwotyPozycji aktywa_B_III_1_B_1 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K84"] != DBNull.Value) aktywa_B_III_1_B_1.KwotaA = (decimal)dt.Rows[0]["K84"];
                if (dt.Rows[0]["B84"] != DBNull.Value) aktywa_B_III_1_B_1.KwotaB = (decimal)dt.Rows[0]["B84"];
                aktywa_B_III_1_B.Aktywa_B_III_1_B_1 = aktywa_B_III_1_B_1;

                XMLSprFinSk.KwotyPozycji aktywa_B_III_1_B_2 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K85"] != DBNull.Value) aktywa_B_III_1_B_2.KwotaA = (decimal)dt.Rows[0]["K85"];
                if (dt.Rows[0]["B85"] != DBNull.Value) aktywa_B_III_1_B_2.KwotaB = (decimal)dt.Rows[0]["B85"];
                aktywa_B_III_1_B.Aktywa_B_III_1_B_2 = aktywa_B_III_1_B_2;

                XMLSprFinSk.KwotyPozycji aktywa_B_III_1_B_3 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K86"] != DBNull.Value) aktywa_B_III_1_B_3.KwotaA = (decimal)dt.Rows[0]["K86"];
                if (dt.Rows[0]["B86"] != DBNull.Value) aktywa_B_III_1_B_3.KwotaB = (decimal)dt.Rows[0]["B86"];
                aktywa_B_III_1_B.Aktywa_B_III_1_B_3 = aktywa_B_III_1_B_3;

                XMLSprFinSk.KwotyPozycji aktywa_B_III_1_B_4 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K87"] != DBNull.Value) aktywa_B_III_1_B_4.KwotaA = (decimal)dt.Rows[0]["K87"];
                if (dt.Rows[0]["B87"] != DBNull.Value) aktywa_B_III_1_B_4.KwotaB = (decimal)dt.Rows[0]["B87"];
                aktywa_B_III_1_B.Aktywa_B_III_1_B_4 = aktywa_B_III_1_B_4;
                aktywa_B_III_1.Aktywa_B_III_1_B = aktywa_B_III_1_B;

                XMLSprFinSk.Aktywa_B_III_1_C aktywa_B_III_1_C = new XMLSprFinSk.Aktywa_B_III_1_C();
                if (dt.Rows[0]["K88"] != DBNull.Value) aktywa_B_III_1_C.KwotaA = (decimal)dt.Rows[0]["K88"];
                if (dt.Rows[0]["B88"] != DBNull.Value) aktywa_B_III_1_C.KwotaB = (decimal)dt.Rows[0]["B88"];

                XMLSprFinSk.KwotyPozycji aktywa_B_III_1_C_1 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K89"] != DBNull.Value) aktywa_B_III_1_C_1.KwotaA = (decimal)dt.Rows[0]["K89"];
                if (dt.Rows[0]["B89"] != DBNull.Value) aktywa_B_III_1_C_1.KwotaB = (decimal)dt.Rows[0]["B89"];
                aktywa_B_III_1_C.Aktywa_B_III_1_C_1 = aktywa_B_III_1_C_1;

                XMLSprFinSk.KwotyPozycji aktywa_B_III_1_C_2 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K90"] != DBNull.Value) aktywa_B_III_1_C_2.KwotaA = (decimal)dt.Rows[0]["K90"];
                if (dt.Rows[0]["B90"] != DBNull.Value) aktywa_B_III_1_C_2.KwotaB = (decimal)dt.Rows[0]["B90"];
                aktywa_B_III_1_C.Aktywa_B_III_1_C_2 = aktywa_B_III_1_C_2;

                XMLSprFinSk.KwotyPozycji aktywa_B_III_1_C_3 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K91"] != DBNull.Value) aktywa_B_III_1_C_3.KwotaA = (decimal)dt.Rows[0]["K91"];
                if (dt.Rows[0]["B91"] != DBNull.Value) aktywa_B_III_1_C_3.KwotaB = (decimal)dt.Rows[0]["B91"];
                aktywa_B_III_1_C.Aktywa_B_III_1_C_3 = aktywa_B_III_1_C_3;

                XMLSprFinSk.KwotyPozycji aktywa_B_III_1_C_4 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K92"] != DBNull.Value) aktywa_B_III_1_C_4.KwotaA = (decimal)dt.Rows[0]["K92"];
                if (dt.Rows[0]["B92"] != DBNull.Value) aktywa_B_III_1_C_4.KwotaB = (decimal)dt.Rows[0]["B92"];
                aktywa_B_III_1_C.Aktywa_B_III_1_C_4 = aktywa_B_III_1_C_4;
                aktywa_B_III_1.Aktywa_B_III_1_C = aktywa_B_III_1_C;

                // B.III.1.D has only three leaves, in 94 to 96. Its block is therefore four
                // columns long, and B.III.2 follows at 97.
                XMLSprFinSk.Aktywa_B_III_1_D aktywa_B_III_1_D = new XMLSprFinSk.Aktywa_B_III_1_D();
                if (dt.Rows[0]["K93"] != DBNull.Value) aktywa_B_III_1_D.KwotaA = (decimal)dt.Rows[0]["K93"];
                if (dt.Rows[0]["B93"] != DBNull.Value) aktywa_B_III_1_D.KwotaB = (decimal)dt.Rows[0]["B93"];

                XMLSprFinSk.KwotyPozycji aktywa_B_III_1_D_1 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K94"] != DBNull.Value) aktywa_B_III_1_D_1.KwotaA = (decimal)dt.Rows[0]["K94"];
                if (dt.Rows[0]["B94"] != DBNull.Value) aktywa_B_III_1_D_1.KwotaB = (decimal)dt.Rows[0]["B94"];
                aktywa_B_III_1_D.Aktywa_B_III_1_D_1 = aktywa_B_III_1_D_1;

                XMLSprFinSk.KwotyPozycji aktywa_B_III_1_D_2 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K95"] != DBNull.Value) aktywa_B_III_1_D_2.KwotaA = (decimal)dt.Rows[0]["K95"];
                if (dt.Rows[0]["B95"] != DBNull.Value) aktywa_B_III_1_D_2.KwotaB = (decimal)dt.Rows[0]["B95"];
                aktywa_B_III_1_D.Aktywa_B_III_1_D_2 = aktywa_B_III_1_D_2;

                XMLSprFinSk.KwotyPozycji aktywa_B_III_1_D_3 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K96"] != DBNull.Value) aktywa_B_III_1_D_3.KwotaA = (decimal)dt.Rows[0]["K96"];
                if (dt.Rows[0]["B96"] != DBNull.Value) aktywa_B_III_1_D_3.KwotaB = (decimal)dt.Rows[0]["B96"];
                aktywa_B_III_1_D.Aktywa_B_III_1_D_3 = aktywa_B_III_1_D_3;
                aktywa_B_III_1.Aktywa_B_III_1_D = aktywa_B_III_1_D;
                // B.III.1 joins B.III with all four lettered nodes in place.
                aktywa_B_III.Aktywa_B_III_1 = aktywa_B_III_1;

                XMLSprFinSk.KwotyPozycji aktywa_B_III_2 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K97"] != DBNull.Value) aktywa_B_III_2.KwotaA = (decimal)dt.Rows[0]["K97"];
                if (dt.Rows[0]["B97"] != DBNull.Value) aktywa_B_III_2.KwotaB = (decimal)dt.Rows[0]["B97"];
                aktywa_B_III.Aktywa_B_III_2 = aktywa_B_III_2;
                aktywaB.Aktywa_B_III = aktywa_B_III;

                // B.IV is a single leaf in column 98 with no sub-positions.
                XMLSprFinSk.KwotyPozycji aktywa_B_IV = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K98"] != DBNull.Value) aktywa_B_IV.KwotaA = (decimal)dt.Rows[0]["K98"];
                if (dt.Rows[0]["B98"] != DBNull.Value) aktywa_B_IV.KwotaB = (decimal)dt.Rows[0]["B98"];
                aktywaB.Aktywa_B_IV = aktywa_B_IV;
                // Section B is attached, so the asset root now holds both sections.
                aktywa.Aktywa_B = aktywaB;

                // C and D are leaves directly under the asset root, in columns 99 and 100, the
                // last asset positions before the total in 101.
                XMLSprFinSk.KwotyPozycji aktywa_C = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K99"] != DBNull.Value) aktywa_C.KwotaA = (decimal)dt.Rows[0]["K99"];
                if (dt.Rows[0]["B99"] != DBNull.Value) aktywa_C.KwotaB = (decimal)dt.Rows[0]["B99"];
                aktywa.Aktywa_C = aktywa_C;

                // Aktywa_D reads column 100, the highest asset position number.
                XMLSprFinSk.KwotyPozycji aktywa_D = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K100"] != DBNull.Value) aktywa_D.KwotaA = (decimal)dt.Rows[0]["K100"];
                if (dt.Rows[0]["B100"] != DBNull.Value) aktywa_D.KwotaB = (decimal)dt.Rows[0]["B100"];
                aktywa.Aktywa_D = aktywa_D;

                // The asset branch is attached to the balance-sheet root here. The root itself
                // reaches skonsolidowanaJednostkaInna only after the liability block.
                skonsolidowanaJednostkaInnaBilans.Aktywa = aktywa;

                #endregion określanie aktywów bilansu

                #region określanie pasywów bilansu

                // As on the asset side, the total is read before the sections. It sits in column
                // 165, the highest column number read, while liability positions run from 102 to
                // 164.
                if (dt.Rows[0]["K165"] != DBNull.Value) pasywa.KwotaA = (decimal)dt.Rows[0]["K165"];
                if (dt.Rows[0]["B165"] != DBNull.Value) pasywa.KwotaB = (decimal)dt.Rows[0]["B165"];

                XMLSprFinSk.Pasywa_A pasywa_A = new XMLSprFinSk.Pasywa_A();
                if (dt.Rows[0]["K102"] != DBNull.Value) pasywa_A.KwotaA = (decimal)dt.Rows[0]["K102"];
                if (dt.Rows[0]["B102"] != DBNull.Value) pasywa_A.KwotaB = (decimal)dt.Rows[0]["B102"];

                // Pasywa_A_I is a plain leaf, so it needs only column 103.
                XMLSprFinSk.KwotyPozycji pasywa_A_I = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K103"] != DBNull.Value) pasywa_A_I.KwotaA = (decimal)dt.Rows[0]["K103"];
                if (dt.Rows[0]["B103"] != DBNull.Value) pasywa_A_I.KwotaB = (decimal)dt.Rows[0]["B103"];
                pasywa_A.Pasywa_A_I = pasywa_A_I;

                // Nodes II, III and IV each carry exactly one child, so each such node uses two
                // consecutive columns, here 104 and 105.
                XMLSprFinSk.Pasywa_A_II pasywa_A_II = new XMLSprFinSk.Pasywa_A_II();
                if (dt.Rows[0]["K104"] != DBNull.Value) pasywa_A_II.KwotaA = (decimal)dt.Rows[0]["K104"];
                if (dt.Rows[0]["B104"] != DBNull.Value) pasywa_A_II.KwotaB = (decimal)dt.Rows[0]["B104"];

                XMLSprFinSk.KwotyPozycji pasywa_A_II_1 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K105"] != DBNull.Value) pasywa_A_II_1.KwotaA = (decimal)dt.Rows[0]["K105"];
                if (dt.Rows[0]["B105"] != DBNull.Value) pasywa_A_II_1.KwotaB = (decimal)dt.Rows[0]["B105"];
                pasywa_A_II.Pasywa_A_II_1 = pasywa_A_II_1;
                pasywa_A.Pasywa_A_II = pasywa_A_II;

                // III: node amounts in 106, its single child in 107.
                XMLSprFinSk.Pasywa_A_III pasywa_A_III = new XMLSprFinSk.Pasywa_A_III();
                if (dt.Rows[0]["K106"] != DBNull.Value) pasywa_A_III.KwotaA = (decimal)dt.Rows[0]["K106"];
                if (dt.Rows[0]["B106"] != DBNull.Value) pasywa_A_III.KwotaB = (decimal)dt.Rows[0]["B106"];

                XMLSprFinSk.KwotyPozycji pasywa_A_III_1 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K107"] != DBNull.Value) pasywa_A_III_1.KwotaA = (decimal)dt.Rows[0]["K107"];
                if (dt.Rows[0]["B107"] != DBNull.Value) pasywa_A_III_1.KwotaB = (decimal)dt.Rows[0]["B107"];
                pasywa_A_III.Pasywa_A_III_1 = pasywa_A_III_1;
                pasywa_A.Pasywa_A_III = pasywa_A_III;

                // IV: node amounts in 108, its single child in 109.
                XMLSprFinSk.Pasywa_A_IV pasywa_A_IV = new XMLSprFinSk.Pasywa_A_IV();
                if (dt.Rows[0]["K108"] != DBNull.Value) pasywa_A_IV.KwotaA = (decimal)dt.Rows[0]["K108"];
                if (dt.Rows[0]["B108"] != DBNull.Value) pasywa_A_IV.KwotaB = (decimal)dt.Rows[0]["B108"];

                XMLSprFinSk.KwotyPozycji pasywa_A_IV_1 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K109"] != DBNull.Value) pasywa_A_IV_1.KwotaA = (decimal)dt.Rows[0]["K109"];
                if (dt.Rows[0]["B109"] != DBNull.Value) pasywa_A_IV_1.KwotaB = (decimal)dt.Rows[0]["B109"];
                pasywa_A_IV.Pasywa_A_IV_1 = pasywa_A_IV_1;
                pasywa_A.Pasywa_A_IV = pasywa_A_IV;

                // From V onward, the positions of this section are plain leaves using one column
                // each: 110, 111, 112 and 113.
                XMLSprFinSk.KwotyPozycji pasywa_A_V = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K110"] != DBNull.Value) pasywa_A_V.KwotaA = (decimal)dt.Rows[0]["K110"];
                if (dt.Rows[0]["B110"] != DBNull.Value) pasywa_A_V.KwotaB = (decimal)dt.Rows[0]["B110"];
                pasywa_A.Pasywa_A_V = pasywa_A_V;

                XMLSprFinSk.KwotyPozycji pasywa_A_VI = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K111"] != DBNull.Value) pasywa_A_VI.KwotaA = (decimal)dt.Rows[0]["K111"];
                if (dt.Rows[0]["B111"] != DBNull.Value) pasywa_A_VI.KwotaB = (decimal)dt.Rows[0]["B111"];
                pasywa_A.Pasywa_A_VI = pasywa_A_VI;

                XMLSprFinSk.KwotyPozycji pasywa_A_VII = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K112"] != DBNull.Value) pasywa_A_VII.KwotaA = (decimal)dt.Rows[0]["K112"];
                if (dt.Rows[0]["B112"] != DBNull.Value) pasywa_A_VII.KwotaB = (decimal)dt.Rows[0]["B112"];
                pasywa_A.Pasywa_A_VII = pasywa_A_VII;

                XMLSprFinSk.KwotyPozycji pasywa_A_VIII = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K113"] != DBNull.Value) pasywa_A_VIII.KwotaA = (decimal)dt.Rows[0]["K113"];
                if (dt.Rows[0]["B113"] != DBNull.Value) pasywa_A_VIII.KwotaB = (decimal)dt.Rows[0]["B113"];
                pasywa_A.Pasywa_A_VIII = pasywa_A_VIII;
                pasywa.Pasywa_A = pasywa_A;

                // B is a leaf in column 114 directly under the liability root.
                XMLSprFinSk.KwotyPozycji pasywa_B = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K114"] != DBNull.Value) pasywa_B.KwotaA = (decimal)dt.Rows[0]["K114"];
                if (dt.Rows[0]["B114"] != DBNull.Value) pasywa_B.KwotaB = (decimal)dt.Rows[0]["B114"];
                pasywa.Pasywa_B = pasywa_B;

                XMLSprFinSk.Pasywa_C pasywa_C = new XMLSprFinSk.Pasywa_C();
                if (dt.Rows[0]["K115"] != DBNull.Value) pasywa_C.KwotaA = (decimal)dt.Rows[0]["K115"];
                if (dt.Rows[0]["B115"] != DBNull.Value) pasywa_C.KwotaB = (decimal)dt.Rows[0]["B115"];

                XMLSprFinSk.KwotyPozycji pasywa_C_I = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K116"] != DBNull.Value) pasywa_C_I.KwotaA = (decimal)dt.Rows[0]["K116"];
                if (dt.Rows[0]["B116"] != DBNull.Value) pasywa_C_I.KwotaB = (decimal)dt.Rows[0]["B116"];
                pasywa_C.Pasywa_C_I = pasywa_C_I;

                XMLSprFinSk.KwotyPozycji pasywa_C_II = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K117"] != DBNull.Value) pasywa_C_II.KwotaA = (decimal)dt.Rows[0]["K117"];
                if (dt.Rows[0]["B117"] != DBNull.Value) pasywa_C_II.KwotaB = (decimal)dt.Rows[0]["B117"];
                pasywa_C.Pasywa_C_II = pasywa_C_II;
                pasywa.Pasywa_C = pasywa_C;

                // Section D spans 118 to 164 and holds the remaining liability positions. D.I uses
                // 119 to 126, D.II 127 to 135, D.III 136 to 159 and D.IV 160 to 164.
                XMLSprFinSk.Pasywa_D pasywa_D = new XMLSprFinSk.Pasywa_D();
                if (dt.Rows[0]["K118"] != DBNull.Value) pasywa_D.KwotaA = (decimal)dt.Rows[0]["K118"];
                if (dt.Rows[0]["B118"] != DBNull.Value) pasywa_D.KwotaB = (decimal)dt.Rows[0]["B118"];

                // D.I mixes a leaf and two nodes. Leaf 1 is in 120, node 2 in 121 with leaves 122
                // and 123, and node 3 in 124 with leaves 125 and 126.
                XMLSprFinSk.Pasywa_D_I pasywa_D_I = new XMLSprFinSk.Pasywa_D_I();
                if (dt.Rows[0]["K119"] != DBNull.Value) pasywa_D_I.KwotaA = (decimal)dt.Rows[0]["K119"];
                if (dt.Rows[0]["B119"] != DBNull.Value) pasywa_D_I.KwotaB = (decimal)dt.Rows[0]["B119"];

                XMLSprFinSk.KwotyPozycji pasywa_D_I_1 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K120"] != DBNull.Value) pasywa_D_I_1.KwotaA = (decimal)dt.Rows[0]["K120"];
                if (dt.Rows[0]["B120"] != DBNull.Value) pasywa_D_I_1.KwotaB = (decimal)dt.Rows[0]["B120"];
                pasywa_D_I.Pasywa_D_I_1 = pasywa_D_I_1;

                // D.I.2 uses 121 for itself and 122 and 123 for its two leaves.
                XMLSprFinSk.Pasywa_D_I_2 pasywa_D_I_2 = new XMLSprFinSk.Pasywa_D_I_2();
                if (dt.Rows[0]["K121"] != DBNull.Value) pasywa_D_I_2.KwotaA = (decimal)dt.Rows[0]["K121"];
                if (dt.Rows[0]["B121"] != DBNull.Value) pasywa_D_I_2.KwotaB = (decimal)dt.Rows[0]["B121"];

                XMLSprFinSk.KwotyPozycji pasywa_D_I_2_1 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K122"] != DBNull.Value) pasywa_D_I_2_1.KwotaA = (decimal)dt.Rows[0]["K122"];
                if (dt.Rows[0]["B122"] != DBNull.Value) pasywa_D_I_2_1.KwotaB = (decimal)dt.Rows[0]["B122"];
                pasywa_D_I_2.Pasywa_D_I_2_1 = pasywa_D_I_2_1;

                XMLSprFinSk.KwotyPozycji pasywa_D_I_2_2 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K123"] != DBNull.Value) pasywa_D_I_2_2.KwotaA = (decimal)dt.Rows[0]["K123"];
                if (dt.Rows[0]["B123"] != DBNull.Value) pasywa_D_I_2_2.KwotaB = (decimal)dt.Rows[0]["B123"];
                pasywa_D_I_2.Pasywa_D_I_2_2 = pasywa_D_I_2_2;
                pasywa_D_I.Pasywa_D_I_2 = pasywa_D_I_2;

                // D.I.3 uses 124 for itself and 125 and 126 for its two leaves.
                XMLSprFinSk.Pasywa_D_I_3 pasywa_D_I_3 = new XMLSprFinSk.Pasywa_D_I_3();
                if (dt.Rows[0]["K124"] != DBNull.Value) pasywa_D_I_3.KwotaA = (decimal)dt.Rows[0]["K124"];
                if (dt.Rows[0]["B124"] != DBNull.Value) pasywa_D_I_3.KwotaB = (decimal)dt.Rows[0]["B124"];

                XMLSprFinSk.KwotyPozycji pasywa_D_I_3_1 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K125"] != DBNull.Value) pasywa_D_I_3_1.KwotaA = (decimal)dt.Rows[0]["K125"];
                if (dt.Rows[0]["B125"] != DBNull.Value) pasywa_D_I_3_1.KwotaB = (decimal)dt.Rows[0]["B125"];
                pasywa_D_I_3.Pasywa_D_I_3_1 = pasywa_D_I_3_1;

                XMLSprFinSk.KwotyPozycji pasywa_D_I_3_2 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K126"] != DBNull.Value) pasywa_D_I_3_2.KwotaA = (decimal)dt.Rows[0]["K126"];
                if (dt.Rows[0]["B126"] != DBNull.Value) pasywa_D_I_3_2.KwotaB = (decimal)dt.Rows[0]["B126"];
                pasywa_D_I_3.Pasywa_D_I_3_2 = pasywa_D_I_3_2;
                pasywa_D_I.Pasywa_D_I_3 = pasywa_D_I_3;
                // D.I is complete and attached, covering columns 119 to 126.
                pasywa_D.Pasywa_D_I = pasywa_D_I;

                // D.II in 127 has leaves 1 and 2 in 128 and 129, then node 3 in 130 with five
                // leaves, A to E, in 131 to 135.
                XMLSprFinSk.Pasywa_D_II pasywa_D_II = new XMLSprFinSk.Pasywa_D_II();
                if (dt.Rows[0]["K127"] != DBNull.Value) pasywa_D_II.KwotaA = (decimal)dt.Rows[0]["K127"];
                if (dt.Rows[0]["B127"] != DBNull.Value) pasywa_D_II.KwotaB = (decimal)dt.Rows[0]["B127"];

                XMLSprFinSk.KwotyPozycji pasywa_D_II_1 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K128"] != DBNull.Value) pasywa_D_II_1.KwotaA = (decimal)dt.Rows[0]["K128"];
                if (dt.Rows[0]["B128"] != DBNull.Value) pasywa_D_II_1.KwotaB = (decimal)dt.Rows[0]["B128"];
                pasywa_D_II.Pasywa_D_II_1 = pasywa_D_II_1;

                XMLSprFinSk.KwotyPozycji pasywa_D_II_2 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K129"] != DBNull.Value) pasywa_D_II_2.KwotaA = (decimal)dt.Rows[0]["K129"];
                if (dt.Rows[0]["B129"] != DBNull.Value) pasywa_D_II_2.KwotaB = (decimal)dt.Rows[0]["B129"];
                pasywa_D_II.Pasywa_D_II_2 = pasywa_D_II_2;

                // D.II.3 in 130 is the only child of D.II with its own type, because it carries
                // the five lettered leaves.
                XMLSprFinSk.Pasywa_D_II_3 pasywa_D_II_3 = new XMLSprFinSk.Pasywa_D_II_3();
                if (dt.Rows[0]["K130"] != DBNull.Value) pasywa_D_II_3.KwotaA = (decimal)dt.Rows[0]["K130"];
                if (dt.Rows[0]["B130"] != DBNull.Value) pasywa_D_II_3.KwotaB = (decimal)dt.Rows[0]["B130"];

                XMLSprFinSk.KwotyPozycji pasywa_D_II_3_A = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K131"] != DBNull.Value) pasywa_D_II_3_A.KwotaA = (decimal)dt.Rows[0]["K131"];
                if (dt.Rows[0]["B131"] != DBNull.Value) pasywa_D_II_3_A.KwotaB = (decimal)dt.Rows[0]["B131"];
                pasywa_D_II_3.Pasywa_D_II_3_A = pasywa_D_II_3_A;

                XMLSprFinSk.KwotyPozycji pasywa_D_II_3_B = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K132"] != DBNull.Value) pasywa_D_II_3_B.KwotaA = (decimal)dt.Rows[0]["K132"];
                if (dt.Rows[0]["B132"] != DBNull.Value) pasywa_D_II_3_B.KwotaB = (decimal)dt.Rows[0]["B132"];
                pasywa_D_II_3.Pasywa_D_II_3_B = pasywa_D_II_3_B;

                XMLSprFinSk.KwotyPozycji pasywa_D_II_3_C = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K133"] != DBNull.Value) pasywa_D_II_3_C.KwotaA = (decimal)dt.Rows[0]["K133"];
                if (dt.Rows[0]["B133"] != DBNull.Value) pasywa_D_II_3_C.KwotaB = (decimal)dt.Rows[0]["B133"];
                pasywa_D_II_3.Pasywa_D_II_3_C = pasywa_D_II_3_C;

                XMLSprFinSk.KwotyPozycji pasywa_D_II_3_D = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K134"] != DBNull.Value) pasywa_D_II_3_D.KwotaA = (decimal)dt.Rows[0]["K134"];
                if (dt.Rows[0]["B134"] != DBNull.Value) pasywa_D_II_3_D.KwotaB = (decimal)dt.Rows[0]["B134"];
                pasywa_D_II_3.Pasywa_D_II_3_D = pasywa_D_II_3_D;

                XMLSprFinSk.KwotyPozycji pasywa_D_II_3_E = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K135"] != DBNull.Value) pasywa_D_II_3_E.KwotaA = (decimal)dt.Rows[0]["K135"];
                if (dt.Rows[0]["B135"] != DBNull.Value) pasywa_D_II_3_E.KwotaB = (decimal)dt.Rows[0]["B135"];
                pasywa_D_II_3.Pasywa_D_II_3_E = pasywa_D_II_3_E;
                pasywa_D_II.Pasywa_D_II_3 = pasywa_D_II_3;
                // D.II joins section D after its node 3 is complete.
                pasywa_D.Pasywa_D_II = pasywa_D_II;

                // D.III in 136 is the largest liability branch. Node 1 uses 137 to 141, node 2
                // uses 142 to 146, node 3 uses 147 to 158, and leaf 4 sits in 159.
                XMLSprFinSk.Pasywa_D_III pasywa_D_III = new XMLSprFinSk.Pasywa_D_III();
                if (dt.Rows[0]["K136"] != DBNull.Value) pasywa_D_III.KwotaA = (decimal)dt.Rows[0]["K136"];
                if (dt.Rows[0]["B136"] != DBNull.Value) pasywa_D_III.KwotaB = (decimal)dt.Rows[0]["B136"];

                // D.III.1 in 137 holds node A in 138, with leaves 139 and 140, then leaf B in 141.
                XMLSprFinSk.Pasywa_D_III_1 pasywa_D_III_1 = new XMLSprFinSk.Pasywa_D_III_1();
                if (dt.Rows[0]["K137"] != DBNull.Value) pasywa_D_III_1.KwotaA = (decimal)dt.Rows[0]["K137"];
                if (dt.Rows[0]["B137"] != DBNull.Value) pasywa_D_III_1.KwotaB = (decimal)dt.Rows[0]["B137"];

                XMLSprFinSk.Pasywa_D_III_1_A pasywa_D_III_1_A = new XMLSprFinSk.Pasywa_D_III_1_A();
                if (dt.Rows[0]["K138"] != DBNull.Value) pasywa_D_III_1_A.KwotaA = (decimal)dt.Rows[0]["K138"];
                if (dt.Rows[0]["B138"] != DBNull.Value) pasywa_D_III_1_A.KwotaB = (decimal)dt.Rows[0]["B138"];

                XMLSprFinSk.KwotyPozycji pasywa_D_III_1_A_1 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K139"] != DBNull.Value) pasywa_D_III_1_A_1.KwotaA = (decimal)dt.Rows[0]["K139"];
                if (dt.Rows[0]["B139"] != DBNull.Value) pasywa_D_III_1_A_1.KwotaB = (decimal)dt.Rows[0]["B139"];
                pasywa_D_III_1_A.Pasywa_D_III_1_A_1 = pasywa_D_III_1_A_1;

                XMLSprFinSk.KwotyPozycji pasywa_D_III_1_A_2 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K140"] != DBNull.Value) pasywa_D_III_1_A_2.KwotaA = (decimal)dt.Rows[0]["K140"];
                if (dt.Rows[0]["B140"] != DBNull.Value) pasywa_D_III_1_A_2.KwotaB = (decimal)dt.Rows[0]["B140"];
                pasywa_D_III_1_A.Pasywa_D_III_1_A_2 = pasywa_D_III_1_A_2;
                pasywa_D_III_1.Pasywa_D_III_1_A = pasywa_D_III_1_A;

                XMLSprFinSk.KwotyPozycji pasywa_D_III_1_B = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K141"] != DBNull.Value) pasywa_D_III_1_B.KwotaA = (decimal)dt.Rows[0]["K141"];
                if (dt.Rows[0]["B141"] != DBNull.Value) pasywa_D_III_1_B.KwotaB = (decimal)dt.Rows[0]["B141"];
                pasywa_D_III_1.Pasywa_D_III_1_B = pasywa_D_III_1_B;
                pasywa_D_III.Pasywa_D_III_1 = pasywa_D_III_1;

                // D.III.2 repeats the shape of D.III.1 five columns later: amounts in 142, A in
                // 143 with 144 and 145, and B in 146.
                XMLSprFinSk.Pasywa_D_III_2 pasywa_D_III_2 = new XMLSprFinSk.Pasywa_D_III_2();
                if (dt.Rows[0]["K142"] != DBNull.Value) pasywa_D_III_2.KwotaA = (decimal)dt.Rows[0]["K142"];
                if (dt.Rows[0]["B142"] != DBNull.Value) pasywa_D_III_2.KwotaB = (decimal)dt.Rows[0]["B142"];

                XMLSprFinSk.Pasywa_D_III_2_A pasywa_D_III_2_A = new XMLSprFinSk.Pasywa_D_III_2_A();
                if (dt.Rows[0]["K143"] != DBNull.Value) pasywa_D_III_2_A.KwotaA = (decimal)dt.Rows[0]["K143"];
                if (dt.Rows[0]["B143"] != DBNull.Value) pasywa_D_III_2_A.KwotaB = (decimal)dt.Rows[0]["B143"];

                XMLSprFinSk.KwotyPozycji pasywa_D_III_2_A_1 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K144"] != DBNull.Value) pasywa_D_III_2_A_1.KwotaA = (decimal)dt.Rows[0]["K144"];
                if (dt.Rows[0]["B144"] != DBNull.Value) pasywa_D_III_2_A_1.KwotaB = (decimal)dt.Rows[0]["B144"];
                pasywa_D_III_2_A.Pasywa_D_III_2_A_1 = pasywa_D_III_2_A_1;

                XMLSprFinSk.KwotyPozycji pasywa_D_III_2_A_2 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K145"] != DBNull.Value) pasywa_D_III_2_A_2.KwotaA = (decimal)dt.Rows[0]["K145"];
                if (dt.Rows[0]["B145"] != DBNull.Value) pasywa_D_III_2_A_2.KwotaB = (decimal)dt.Rows[0]["B145"];
                pasywa_D_III_2_A.Pasywa_D_III_2_A_2 = pasywa_D_III_2_A_2;
                pasywa_D_III_2.Pasywa_D_III_2_A = pasywa_D_III_2_A;

                XMLSprFinSk.KwotyPozycji pasywa_D_III_2_B = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K146"] != DBNull.Value) pasywa_D_III_2_B.KwotaA = (decimal)dt.Rows[0]["K146"];
                if (dt.Rows[0]["B146"] != DBNull.Value) pasywa_D_III_2_B.KwotaB = (decimal)dt.Rows[0]["B146"];
                pasywa_D_III_2.Pasywa_D_III_2_B = pasywa_D_III_2_B;
                pasywa_D_III.Pasywa_D_III_2 = pasywa_D_III_2;

                XMLSprFinSk.Pasywa_D_III_3 pasywa_D_III_3 = new XMLSprFinSk.Pasywa_D_III_3();
                if (dt.Rows[0]["K147"] != DBNull.Value) pasywa_D_III_3.KwotaA = (decimal)dt.Rows[0]["K147"];
                if (dt.Rows[0]["B147"] != DBNull.Value) pasywa_D_III_3.KwotaB = (decimal)dt.Rows[0]["B147"];

                XMLSprFinSk.KwotyPozycji pasywa_D_III_3_A = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K148"] != DBNull.Value) pasywa_D_III_3_A.KwotaA = (decimal)dt.Rows[0]["K148"];
                if (dt.Rows[0]["B148"] != DBNull.Value) pasywa_D_III_3_A.KwotaB = (decimal)dt.Rows[0]["B148"];
                pasywa_D_III_3.Pasywa_D_III_3_A = pasywa_D_III_3_A;

                XMLSprFinSk.KwotyPozycji pasywa_D_III_3_B = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K149"] != DBNull.Value) pasywa_D_III_3_B.KwotaA = (decimal)dt.Rows[0]["K149"];
                if (dt.Rows[0]["B149"] != DBNull.Value) pasywa_D_III_3_B.KwotaB = (decimal)dt.Rows[0]["B149"];
                pasywa_D_III_3.Pasywa_D_III_3_B = pasywa_D_III_3_B;

                XMLSprFinSk.KwotyPozycji pasywa_D_III_3_C = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K150"] != DBNull.Value) pasywa_D_III_3_C.KwotaA = (decimal)dt.Rows[0]["K150"];
                if (dt.Rows[0]["B150"] != DBNull.Value) pasywa_D_III_3_C.KwotaB = (decimal)dt.Rows[0]["B150"];
                pasywa_D_III_3.Pasywa_D_III_3_C = pasywa_D_III_3_C;

                // D.III.3.D uses 151 for itself and 152 and 153 for its two leaves.
                XMLSprFinSk.Pasywa_D_III_3_D pasywa_D_III_3_D = new XMLSprFinSk.Pasywa_D_III_3_D();
                if (dt.Rows[0]["K151"] != DBNull.Value) pasywa_D_III_3_D.KwotaA = (decimal)dt.Rows[0]["K151"];
                if (dt.Rows[0]["B151"] != DBNull.Value) pasywa_D_III_3_D.KwotaB = (decimal)dt.Rows[0]["B151"];

                XMLSprFinSk.KwotyPozycji pasywa_D_III_3_D_1 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K152"] != DBNull.Value) pasywa_D_III_3_D_1.KwotaA = (decimal)dt.Rows[0]["K152"];
                if (dt.Rows[0]["B152"] != DBNull.Value) pasywa_D_III_3_D_1.KwotaB = (decimal)dt.Rows[0]["B152"];
                pasywa_D_III_3_D.Pasywa_D_III_3_D_1 = pasywa_D_III_3_D_1;

                XMLSprFinSk.KwotyPozycji pasywa_D_III_3_D_2 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K153"] != DBNull.Value) pasywa_D_III_3_D_2.KwotaA = (decimal)dt.Rows[0]["K153"];
                if (dt.Rows[0]["B153"] != DBNull.Value) pasywa_D_III_3_D_2.KwotaB = (decimal)dt.Rows[0]["B153"];
                pasywa_D_III_3_D.Pasywa_D_III_3_D_2 = pasywa_D_III_3_D_2;
                pasywa_D_III_3.Pasywa_D_III_3_D = pasywa_D_III_3_D;

                XMLSprFinSk.KwotyPozycji pasywa_D_III_3_E = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K154"] != DBNull.Value) pasywa_D_III_3_E.KwotaA = (decimal)dt.Rows[0]["K154"];
                if (dt.Rows[0]["B154"] != DBNull.Value) pasywa_D_III_3_E.KwotaB = (decimal)dt.Rows[0]["B154"];
                pasywa_D_III_3.Pasywa_D_III_3_E = pasywa_D_III_3_E;

                XMLSprFinSk.KwotyPozycji pasywa_D_III_3_F = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K155"] != DBNull.Value) pasywa_D_III_3_F.KwotaA = (decimal)dt.Rows[0]["K155"];
                if (dt.Rows[0]["B155"] != DBNull.Value) pasywa_D_III_3_F.KwotaB = (decimal)dt.Rows[0]["B155"];
                pasywa_D_III_3.Pasywa_D_III_3_F = pasywa_D_III_3_F;

                XMLSprFinSk.KwotyPozycji pasywa_D_III_3_G = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K156"] != DBNull.Value) pasywa_D_III_3_G.KwotaA = (decimal)dt.Rows[0]["K156"];
                if (dt.Rows[0]["B156"] != DBNull.Value) pasywa_D_III_3_G.KwotaB = (decimal)dt.Rows[0]["B156"];
                pasywa_D_III_3.Pasywa_D_III_3_G = pasywa_D_III_3_G;

                XMLSprFinSk.KwotyPozycji pasywa_D_III_3_H = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K157"] != DBNull.Value) pasywa_D_III_3_H.KwotaA = (decimal)dt.Rows[0]["K157"];
                if (dt.Rows[0]["B157"] != DBNull.Value) pasywa_D_III_3_H.KwotaB = (decimal)dt.Rows[0]["B157"];
                pasywa_D_III_3.Pasywa_D_III_3_H = pasywa_D_III_3_H;

                XMLSprFinSk.KwotyPozycji pasywa_D_III_3_I = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K158"] != DBNull.Value) pasywa_D_III_3_I.KwotaA = (decimal)dt.Rows[0]["K158"];
                if (dt.Rows[0]["B158"] != DBNull.Value) pasywa_D_III_3_I.KwotaB = (decimal)dt.Rows[0]["B158"];
                pasywa_D_III_3.Pasywa_D_III_3_I = pasywa_D_III_3_I;
                // D.III.3 is attached after its ninth child, I, in column 158.
                pasywa_D_III.Pasywa_D_III_3 = pasywa_D_III_3;

                // Leaf D.III.4 in column 159 closes D.III.
                XMLSprFinSk.KwotyPozycji pasywa_D_III_4 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K159"] != DBNull.Value) pasywa_D_III_4.KwotaA = (decimal)dt.Rows[0]["K159"];
                if (dt.Rows[0]["B159"] != DBNull.Value) pasywa_D_III_4.KwotaB = (decimal)dt.Rows[0]["B159"];
                pasywa_D_III.Pasywa_D_III_4 = pasywa_D_III_4;
                // D.III is complete and joins section D.
                pasywa_D.Pasywa_D_III = pasywa_D_III;

                // D.IV in 160 has leaf 1 in 161 and node 2 in 162 with leaves 163 and 164. These
                // are the last position columns before the liability total in 165.
                XMLSprFinSk.Pasywa_D_IV pasywa_D_IV = new XMLSprFinSk.Pasywa_D_IV();
                if (dt.Rows[0]["K160"] != DBNull.Value) pasywa_D_IV.KwotaA = (decimal)dt.Rows[0]["K160"];
                if (dt.Rows[0]["B160"] != DBNull.Value) pasywa_D_IV.KwotaB = (decimal)dt.Rows[0]["B160"];

                XMLSprFinSk.KwotyPozycji pasywa_D_IV_1 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K161"] != DBNull.Value) pasywa_D_IV_1.KwotaA = (decimal)dt.Rows[0]["K161"];
                if (dt.Rows[0]["B161"] != DBNull.Value) pasywa_D_IV_1.KwotaB = (decimal)dt.Rows[0]["B161"];
                pasywa_D_IV.Pasywa_D_IV_1 = pasywa_D_IV_1;

                // D.IV.2 has its own type because it carries the two leaves in 163 and 164.
                XMLSprFinSk.Pasywa_D_IV_2 pasywa_D_IV_2 = new XMLSprFinSk.Pasywa_D_IV_2();
                if (dt.Rows[0]["K162"] != DBNull.Value) pasywa_D_IV_2.KwotaA = (decimal)dt.Rows[0]["K162"];
                if (dt.Rows[0]["B162"] != DBNull.Value) pasywa_D_IV_2.KwotaB = (decimal)dt.Rows[0]["B162"];

                XMLSprFinSk.KwotyPozycji pasywa_D_IV_2_1 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K163"] != DBNull.Value) pasywa_D_IV_2_1.KwotaA = (decimal)dt.Rows[0]["K163"];
                if (dt.Rows[0]["B163"] != DBNull.Value) pasywa_D_IV_2_1.KwotaB = (decimal)dt.Rows[0]["B163"];
                pasywa_D_IV_2.Pasywa_D_IV_2_1 = pasywa_D_IV_2_1;

                XMLSprFinSk.KwotyPozycji pasywa_D_IV_2_2 = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K164"] != DBNull.Value) pasywa_D_IV_2_2.KwotaA = (decimal)dt.Rows[0]["K164"];
                if (dt.Rows[0]["B164"] != DBNull.Value) pasywa_D_IV_2_2.KwotaB = (decimal)dt.Rows[0]["B164"];
                pasywa_D_IV_2.Pasywa_D_IV_2_2 = pasywa_D_IV_2_2;
                pasywa_D_IV.Pasywa_D_IV_2 = pasywa_D_IV_2;
                // D.IV is attached, so section D now holds all four of its sub-sections.
                pasywa_D.Pasywa_D_IV = pasywa_D_IV;
                // All four liability sections, A to D, are now on the liability root.
                pasywa.Pasywa_D = pasywa_D;

                // The liability branch joins the asset branch on the same balance-sheet root.
                skonsolidowanaJednostkaInnaBilans.Pasywa = pasywa;

                #endregion określanie pasywów bilansu

                // skonsolidowanaJednostkaInna is not declared in this method, and this assignment
                // replaces whatever Bilans it already held. The assignment sits inside the row
                // check, so an empty procedure result leaves the earlier Bilans in place.
                skonsolidowanaJednostkaInna.Bilans = skonsolidowanaJednostkaInnaBilans;
            }
        }
    }
}
