/*
 * Builds the Bilans part of the jednostkaInna XML object from one wide row returned by the
 * database procedure fkr_SprPodst. ZapiszBilans first reads any stored header row for the current
 * unit, year and period from fkrZest_n. It then decides, from InnyOkres, that row's Blokada flag
 * and possibly the user's answer, whether to pass that row's UID to the procedure or pass Null.
 * After running the procedure, it copies each Kn column into KwotaA and each Bn column into KwotaB
 * of one node in nested Aktywa and Pasywa trees. The finished tree is attached to
 * jednostkaInna.Bilans. State is shared with the rest of the form through the fields dt, aktywa,
 * pasywa, jednostkaInnaBilans and jednostkaInna, and the method changes all of them.
 */
using System;
using System.Windows.Forms;
using System.Xml.Schema;
using System.Xml.Serialization;
using lanroVio;
using System.Data.SqlClient;
using ScintillaNET;

namespace P88_FK
{
    public partial class F_SprawozdaniaXML : Form
    {
        /// <summary>
        /// Runs in a fixed order: reset the output fields, read the checkbox flags, look up an
        /// existing header UID, call the procedure, then map the first result row into the object
        /// tree. Before calling, the fields _JK, _RokObr, _OkrSpr, _OkrSprP, dtpDataDo and
        /// jednostkaInna must be set, because all of them are read without checks. The method
        /// returns nothing, and its whole result is left in jednostkaInna.Bilans and in the aktywa,
        /// pasywa and jednostkaInnaBilans fields.
        /// </summary>
        private void ZapiszBilans()
        {
            // The three output fields are replaced with new objects on every call rather than
            // cleared. A second save therefore starts from empty nodes and cannot carry amounts
            // over from an earlier run, even for columns that now come back as DBNull.
            jednostkaInnaBilans = new XMLSprFin.JednostkaInnaBilans();
            aktywa = new XMLSprFin.Aktywa();
            pasywa = new XMLSprFin.Pasywa();
            // These two flags go into the procedure call text as plain numerals 0 or 1, so they
            // are bytes rather than bools. If bools were formatted instead, they would print as
            // True or False.
            byte ZatwierdzoneSprawozdanie = 0;
            byte SprawozdaniePublikuj = 0;
            // A ticked chZatw sends 1 in the procedure's sixth argument position; unticked leaves
            // 0.
            if (chZatw.Checked)
            {
                ZatwierdzoneSprawozdanie = 1;
            }
            // A ticked chBZ sends 1 in the last argument position of the procedure call. That
            // value is held in SprawozdaniePublikuj, whatever the checkbox name suggests.
            if(chBZ.Checked)
            {
                SprawozdaniePublikuj = 1;
            }
            // guid keeps its initial value unless one of the branches below copies an existing UID
            // into it. The procedure call later turns that untouched initial value into a bare SQL
            // Null, and any copied UID into a quoted literal.
            Guid guid = Guid.Empty;
            // Looks for an existing header row with Zestawienie 1 for this unit, year and period.
            // Year and period are converted to text and have every single quote doubled, so they
            // stay inside their quoted SQL literals. _JK is inserted unquoted and so must format
            // as a numeric literal. The result replaces the form's dt field, and of its columns
            // only UID and Blokada are read in this method.
            CommonInfo.OpenSQLDataTable(string.Format(
                @"SELECT UID,DataK,OkrSprB,TylkoZatw,BezBZ,Blokada FROM fkrZest_n 
                WHERE (Zestawienie = 1) AND (JK = {0}) AND (RokObr = '{1}') AND (OkrSpr = '{2}')", _JK, Convert.ToString(_RokObr).Replace("'", "''"), Convert.ToString(_OkrSpr).Replace("'", "''")), out dt);
            // With no matching row, guid stays at its initial value and the procedure receives
            // Null. With several matching rows, only the first one in the returned order is
            // considered.
            if (dt.Rows.Count > 0)
            {
                // When InnyOkres returns true, reuse of the existing UID depends on the lock flag
                // and on the user. When it returns false, the existing UID is reused with no
                // prompt at all.
                if(InnyOkres())
                {
                    // The (bool) cast unboxes the column value and needs a non-null bit. A DBNull
                    // in Blokada would raise InvalidCastException here, before any prompt is
                    // shown.
                    if ((bool)dt.Rows[0]["Blokada"])
                    {
                        // For a locked row the user is only warned and cannot choose anything
                        // else, so the existing UID is always reused in this branch.
                        MessageBox.Show(infSprawozdanieNalInneParBlok, "Bilans", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        guid = (Guid)dt.Rows[0]["UID"];
                    }
                    else if (MessageBox.Show(infSprawozdanieNalInnePar, "Bilans", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        // MessageBoxDefaultButton.Button2 makes No the preselected answer, so
                        // accepting the default reuses the existing UID. Answering Yes skips this
                        // assignment, leaves guid at its initial value and sends Null to the
                        // procedure.
                        guid = (Guid)dt.Rows[0]["UID"];
                    }
                }
                else
                {
                    // The ordinary case: a matching row exists and InnyOkres is false, so its UID
                    // is passed on without asking.
                    guid = (Guid)dt.Rows[0]["UID"];
                }
            }
            // Calls the procedure with arguments in fixed positions: 1, unit, year, date as eight
            // digits (year, month, day, no separators), _OkrSprP, the approval flag, 2, 1, the UID
            // or Null, 0, and the publish flag. Example: approval ticked, publish unticked and no
            // reused UID give the tail ",1,2,1,Null,0,0". The call overwrites dt, so the header
            // row is gone afterwards, and the UID must be taken from it before this line. This
            // call uses _OkrSprP, while the lookup above uses _OkrSpr.
            CommonInfo.OpenSQLDataTable(string.Format("exec fkr_SprPodst 1,{0},'{1}','{2:yyyyMMdd}','{3}',{4},2,1,{5},0,{6}", _JK, Convert.ToString(_RokObr).Replace("'", "''"), dtpDataDo.Value, Convert.ToString(_OkrSprP).Replace("'", "''"), ZatwierdzoneSprawozdanie, guid == Guid.Empty ? "Null" : "\'" + guid.ToString() + "\'", SprawozdaniePublikuj) , out dt);

            // If the procedure returns no row, nothing below runs. The output fields stay as the
            // empty objects created at the top, and jednostkaInna.Bilans keeps whatever value it
            // held before this call.
            if (dt.Rows.Count > 0)
            {
                // Every amount follows the same rule: column Kn feeds KwotaA and column Bn feeds
                // KwotaB of one node. A DBNull column skips the assignment, so that property keeps
                // whatever the newly constructed object holds. For example, K3 = 1200.50 with B3
                // null sets only Aktywa_A_I_1.KwotaA. Column 88 holds the root Aktywa amounts and
                // is numbered right after the last Aktywa leaf, 87, though it is read first.
                if (dt.Rows[0]["K88"] != DBNull.Value) { aktywa.KwotaA = (decimal)dt.Rows[0]["K88"]; }
                // Each (decimal) cast unboxes the cell, so the column must arrive as a SQL decimal
                // or money type. An int or float column would raise InvalidCastException. Any
                // column name missing from the result would make the DataRow indexer raise
                // ArgumentException.
                if (dt.Rows[0]["B88"] != DBNull.Value) { aktywa.KwotaB = (decimal)dt.Rows[0]["B88"]; }

                // Intermediate nodes such as Aktywa_A get their own amounts straight from their
                // own column, here 1. Nothing in this method sums children into parents, so a
                // parent shows exactly what the procedure delivered, whether or not it matches its
                // children.
                XMLSprFin.Aktywa_A aktywa_A = new XMLSprFin.Aktywa_A();
                if (dt.Rows[0]["K1"] != DBNull.Value) { aktywa_A.KwotaA = (decimal)dt.Rows[0]["K1"]; }
                if (dt.Rows[0]["B1"] != DBNull.Value) { aktywa_A.KwotaB = (decimal)dt.Rows[0]["B1"]; }

                // Aktywa_A_I uses columns 2 to 6: its own amounts in 2, then four leaves
                // Aktywa_A_I_1 to Aktywa_A_I_4 in columns 3, 4, 5 and 6.
                XMLSprFin.Aktywa_A_I aktywa_A_I = new XMLSprFin.Aktywa_A_I();
                if (dt.Rows[0]["K2"] != DBNull.Value) { aktywa_A_I.KwotaA = (decimal)dt.Rows[0]["K2"]; }
                if (dt.Rows[0]["B2"] != DBNull.Value) { aktywa_A_I.KwotaB = (decimal)dt.Rows[0]["B2"]; }
                // KwotyPozycji is a single local reused for every leaf of the tree. A new instance
                // must be created before each leaf is filled. Without that, every leaf property
                // would point at one shared object, and all of them would show the last amounts
                // written.
                XMLSprFin.KwotyPozycji KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K3"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K3"]; }
                if (dt.Rows[0]["B3"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B3"]; }
                // The leaf is attached before the local is pointed at a new object, so the
                // attached node keeps the amounts from columns 3.
                aktywa_A_I.Aktywa_A_I_1 = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K4"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K4"]; }
                if (dt.Rows[0]["B4"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B4"]; }
                // Same pattern for the second leaf, column 4; each leaf assignment must follow its
                // own fill and precede the next new.
                aktywa_A_I.Aktywa_A_I_2 = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K5"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K5"]; }
                if (dt.Rows[0]["B5"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B5"]; }
                aktywa_A_I.Aktywa_A_I_3 = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K6"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K6"]; }
                if (dt.Rows[0]["B6"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B6"]; }
                // Fourth and last leaf of Aktywa_A_I, column 6; columns continue at 7 with the
                // next sibling node.
                aktywa_A_I.Aktywa_A_I_4 = KwotyPozycji;

                // Aktywa_A_I is complete here, and its reference is stored under Aktywa_A.
                aktywa_A.Aktywa_A_I = aktywa_A_I;

                // Aktywa_A_II uses columns 7 to 15: its own amounts in 7, the sub-node
                // Aktywa_A_II_1 in 8 with five lettered leaves, and two plain leaves in 14 and 15.
                XMLSprFin.Aktywa_A_II aktywa_A_II = new XMLSprFin.Aktywa_A_II();
                if (dt.Rows[0]["K7"] != DBNull.Value) { aktywa_A_II.KwotaA = (decimal)dt.Rows[0]["K7"]; }
                if (dt.Rows[0]["B7"] != DBNull.Value) { aktywa_A_II.KwotaB = (decimal)dt.Rows[0]["B7"]; }

                // Aktywa_A_II_1 carries its own amounts from column 8. Its lettered leaves A to E
                // map in order to columns 9 to 13.
                XMLSprFin.Aktywa_A_II_1 Aktywa_A_II_1 = new XMLSprFin.Aktywa_A_II_1();
                if (dt.Rows[0]["K8"] != DBNull.Value) { Aktywa_A_II_1.KwotaA = (decimal)dt.Rows[0]["K8"]; }
                if (dt.Rows[0]["B8"] != DBNull.Value) { Aktywa_A_II_1.KwotaB = (decimal)dt.Rows[0]["B8"]; }
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K9"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K9"]; }
                if (dt.Rows[0]["B9"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B9"]; }
                Aktywa_A_II_1.Aktywa_A_II_1_A = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K10"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K10"]; }
                if (dt.Rows[0]["B10"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B10"]; }
                Aktywa_A_II_1.Aktywa_A_II_1_B = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K11"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K11"]; }
                if (dt.Rows[0]["B11"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B11"]; }
                Aktywa_A_II_1.Aktywa_A_II_1_C = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K12"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K12"]; }
                if (dt.Rows[0]["B12"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B12"]; }
                Aktywa_A_II_1.Aktywa_A_II_1_D = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K13"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K13"]; }
                if (dt.Rows[0]["B13"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B13"]; }
                // Leaf E, column 13, closes Aktywa_A_II_1; the next column, 14, belongs to its
                // parent's second child.
                Aktywa_A_II_1.Aktywa_A_II_1_E = KwotyPozycji;

                // The lettered sub-node is attached first. The numbered siblings Aktywa_A_II_2 and
                // Aktywa_A_II_3 then take columns 14 and 15.
                aktywa_A_II.Aktywa_A_II_1 = Aktywa_A_II_1;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K14"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K14"]; }
                if (dt.Rows[0]["B14"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B14"]; }
                aktywa_A_II.Aktywa_A_II_2 = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K15"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K15"]; }
                if (dt.Rows[0]["B15"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B15"]; }
                aktywa_A_II.Aktywa_A_II_3 = KwotyPozycji;

                // Aktywa_A_II is complete at column 15 and is linked under Aktywa_A.
                aktywa_A.Aktywa_A_II = aktywa_A_II;

                // Aktywa_A_III uses columns 16 to 19: its own amounts in 16, then three leaves in
                // 17, 18 and 19.
                XMLSprFin.Aktywa_A_III aktywa_A_III = new XMLSprFin.Aktywa_A_III();
                if (dt.Rows[0]["K16"] != DBNull.Value) { aktywa_A_III.KwotaA = (decimal)dt.Rows[0]["K16"]; }
                if (dt.Rows[0]["B16"] != DBNull.Value) { aktywa_A_III.KwotaB = (decimal)dt.Rows[0]["B16"]; }
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K17"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K17"]; }
                if (dt.Rows[0]["B17"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B17"]; }
                aktywa_A_III.Aktywa_A_III_1 = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K18"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K18"]; }
                if (dt.Rows[0]["B18"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B18"]; }
                aktywa_A_III.Aktywa_A_III_2 = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K19"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K19"]; }
                if (dt.Rows[0]["B19"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B19"]; }
                aktywa_A_III.Aktywa_A_III_3 = KwotyPozycji;

                // Aktywa_A_III is done; Aktywa_A_IV starts at column 20.
                aktywa_A.Aktywa_A_III = aktywa_A_III;

                // Aktywa_A_IV is the deepest branch on this side and uses columns 20 to 39. It has
                // its own amounts in 20, leaves in 21 and 22, a three-group sub-node Aktywa_A_IV_3
                // in 23 to 38, and a final leaf in 39.
                XMLSprFin.Aktywa_A_IV aktywa_A_IV = new XMLSprFin.Aktywa_A_IV();
                if (dt.Rows[0]["K20"] != DBNull.Value) { aktywa_A_IV.KwotaA = (decimal)dt.Rows[0]["K20"]; }
                if (dt.Rows[0]["B20"] != DBNull.Value) { aktywa_A_IV.KwotaB = (decimal)dt.Rows[0]["B20"]; }
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K21"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K21"]; }
                if (dt.Rows[0]["B21"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B21"]; }
                aktywa_A_IV.Aktywa_A_IV_1 = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K22"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K22"]; }
                if (dt.Rows[0]["B22"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B22"]; }
                aktywa_A_IV.Aktywa_A_IV_2 = KwotyPozycji;

                // Aktywa_A_IV_3 has its own amounts in column 23 and holds groups A, B and C. Each
                // group has one amount column of its own followed by four leaves: A in 24 to 28, B
                // in 29 to 33, C in 34 to 38.
                XMLSprFin.Aktywa_A_IV_3 Aktywa_A_IV_3 = new XMLSprFin.Aktywa_A_IV_3();

                if (dt.Rows[0]["K23"] != DBNull.Value) { Aktywa_A_IV_3.KwotaA = (decimal)dt.Rows[0]["K23"]; }
                if (dt.Rows[0]["B23"] != DBNull.Value) { Aktywa_A_IV_3.KwotaB = (decimal)dt.Rows[0]["B23"]; }
                // Group A: own amounts from 24, leaves 1 to 4 from columns 25 to 28.
                XMLSprFin.Aktywa_A_IV_3_A Aktywa_A_IV_3_A = new XMLSprFin.Aktywa_A_IV_3_A();
                if (dt.Rows[0]["K24"] != DBNull.Value) { Aktywa_A_IV_3_A.KwotaA = (decimal)dt.Rows[0]["K24"]; }
                if (dt.Rows[0]["B24"] != DBNull.Value) { Aktywa_A_IV_3_A.KwotaB = (decimal)dt.Rows[0]["B24"]; }
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K25"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K25"]; }
                if (dt.Rows[0]["B25"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B25"]; }
                Aktywa_A_IV_3_A.Aktywa_A_IV_3_A_1 = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K26"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K26"]; }
                if (dt.Rows[0]["B26"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B26"]; }
                Aktywa_A_IV_3_A.Aktywa_A_IV_3_A_2 = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K27"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K27"]; }
                if (dt.Rows[0]["B27"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B27"]; }
                Aktywa_A_IV_3_A.Aktywa_A_IV_3_A_3 = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K28"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K28"]; }
                if (dt.Rows[0]["B28"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B28"]; }
                Aktywa_A_IV_3_A.Aktywa_A_IV_3_A_4 = KwotyPozycji;

                // Group A is finished and attached before group B starts reusing KwotyPozycji.
                Aktywa_A_IV_3.Aktywa_A_IV_3_A = Aktywa_A_IV_3_A;

                // Group B repeats the shape of group A, shifted by five: own amounts in 29, leaves
                // in 30 to 33.
                XMLSprFin.Aktywa_A_IV_3_B Aktywa_A_IV_3_B = new XMLSprFin.Aktywa_A_IV_3_B();
                if (dt.Rows[0]["K29"] != DBNull.Value) { Aktywa_A_IV_3_B.KwotaA = (decimal)dt.Rows[0]["K29"]; }
                if (dt.Rows[0]["B29"] != DBNull.Value) { Aktywa_A_IV_3_B.KwotaB = (decimal)dt.Rows[0]["B29"]; }
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K30"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K30"]; }
                if (dt.Rows[0]["B30"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B30"]; }
                Aktywa_A_IV_3_B.Aktywa_A_IV_3_B_1 = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K31"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K31"]; }
                if (dt.Rows[0]["B31"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B31"]; }
                Aktywa_A_IV_3_B.Aktywa_A_IV_3_B_2 = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K32"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K32"]; }
                if (dt.Rows[0]["B32"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B32"]; }
                Aktywa_A_IV_3_B.Aktywa_A_IV_3_B_3 = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K33"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K33"]; }
                if (dt.Rows[0]["B33"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B33"]; }
                Aktywa_A_IV_3_B.Aktywa_A_IV_3_B_4 = KwotyPozycji;

                // Group B is done; its reference under Aktywa_A_IV_3 is independent of the later
                // leaves because each leaf was a fresh object.
                Aktywa_A_IV_3.Aktywa_A_IV_3_B = Aktywa_A_IV_3_B;

                // Group C, same shape: own amounts in 34, leaves in 35 to 38.
                XMLSprFin.Aktywa_A_IV_3_C Aktywa_A_IV_3_C = new XMLSprFin.Aktywa_A_IV_3_C();
                if (dt.Rows[0]["K34"] != DBNull.Value) { Aktywa_A_IV_3_C.KwotaA = (decimal)dt.Rows[0]["K34"]; }
                if (dt.Rows[0]["B34"] != DBNull.Value) { Aktywa_A_IV_3_C.KwotaB = (decimal)dt.Rows[0]["B34"]; }
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K35"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K35"]; }
                if (dt.Rows[0]["B35"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B35"]; }
                Aktywa_A_IV_3_C.Aktywa_A_IV_3_C_1 = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K36"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K36"]; }
                if (dt.Rows[0]["B36"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B36"]; }
                Aktywa_A_IV_3_C.Aktywa_A_IV_3_C_2 = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K37"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K37"]; }
                if (dt.Rows[0]["B37"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B37"]; }
                Aktywa_A_IV_3_C.Aktywa_A_IV_3_C_3 = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K38"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K38"]; }
                if (dt.Rows[0]["B38"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B38"]; }
                Aktywa_A_IV_3_C.Aktywa_A_IV_3_C_4 = KwotyPozycji;

                // All three groups are in place, so Aktywa_A_IV_3 is complete.
                Aktywa_A_IV_3.Aktywa_A_IV_3_C = Aktywa_A_IV_3_C;

                // The finished sub-node is linked into Aktywa_A_IV before its last plain leaf is
                // read.
                aktywa_A_IV.Aktywa_A_IV_3 = Aktywa_A_IV_3;

                // Aktywa_A_IV_4, column 39, is the last child of Aktywa_A_IV. It follows the
                // sub-node in column order even though it is built after the sub-node is attached.
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K39"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K39"]; }
                if (dt.Rows[0]["B39"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B39"]; }
                aktywa_A_IV.Aktywa_A_IV_4 = KwotyPozycji;

                // Aktywa_A_IV is complete and stored under Aktywa_A.
                aktywa_A.Aktywa_A_IV = aktywa_A_IV;

                // Aktywa_A_V uses columns 40 to 42: its own amounts in 40 and two leaves in 41 and
                // 42.
                XMLSprFin.Aktywa_A_V aktywa_A_V = new XMLSprFin.Aktywa_A_V();
                if (dt.Rows[0]["K40"] != DBNull.Value) { aktywa_A_V.KwotaA = (decimal)dt.Rows[0]["K40"]; }
                if (dt.Rows[0]["B40"] != DBNull.Value) { aktywa_A_V.KwotaB = (decimal)dt.Rows[0]["B40"]; }
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K41"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K41"]; }
                if (dt.Rows[0]["B41"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B41"]; }
                aktywa_A_V.Aktywa_A_V_1 = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K42"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K42"]; }
                if (dt.Rows[0]["B42"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B42"]; }
                aktywa_A_V.Aktywa_A_V_2 = KwotyPozycji;

                aktywa_A.Aktywa_A_V = aktywa_A_V;


                // Aktywa_A now covers columns 1 to 42 and is attached to the root. Aktywa_B starts
                // at 43.
                aktywa.Aktywa_A = aktywa_A;
                // Aktywa_B uses columns 43 to 85, with its own amounts in 43.
                XMLSprFin.Aktywa_B aktywa_B = new XMLSprFin.Aktywa_B();
                if (dt.Rows[0]["K43"] != DBNull.Value) { aktywa_B.KwotaA = (decimal)dt.Rows[0]["K43"]; }
                if (dt.Rows[0]["B43"] != DBNull.Value) { aktywa_B.KwotaB = (decimal)dt.Rows[0]["B43"]; }

                // Aktywa_B_I uses columns 44 to 49: its own amounts in 44, then five leaves in 45
                // to 49.
                XMLSprFin.Aktywa_B_I aktywa_B_I = new XMLSprFin.Aktywa_B_I();
                if (dt.Rows[0]["K44"] != DBNull.Value) { aktywa_B_I.KwotaA = (decimal)dt.Rows[0]["K44"]; }
                if (dt.Rows[0]["B44"] != DBNull.Value) { aktywa_B_I.KwotaB = (decimal)dt.Rows[0]["B44"]; }
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K45"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K45"]; }
                if (dt.Rows[0]["B45"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B45"]; }
                aktywa_B_I.Aktywa_B_I_1 = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K46"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K46"]; }
                if (dt.Rows[0]["B46"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B46"]; }
                aktywa_B_I.Aktywa_B_I_2 = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K47"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K47"]; }
                if (dt.Rows[0]["B47"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B47"]; }
                aktywa_B_I.Aktywa_B_I_3 = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K48"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K48"]; }
                if (dt.Rows[0]["B48"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B48"]; }
                aktywa_B_I.Aktywa_B_I_4 = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K49"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K49"]; }
                if (dt.Rows[0]["B49"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B49"]; }
                aktywa_B_I.Aktywa_B_I_5 = KwotyPozycji;
                // Aktywa_B_I is complete and linked under Aktywa_B.
                aktywa_B.Aktywa_B_I = aktywa_B_I;


                // Aktywa_B_II uses columns 50 to 67, with its own amounts in 50. It holds three
                // numbered sub-nodes, each with its own amount column and a lettered group A.
                XMLSprFin.Aktywa_B_II aktywa_B_II = new XMLSprFin.Aktywa_B_II();
                if (dt.Rows[0]["K50"] != DBNull.Value) { aktywa_B_II.KwotaA = (decimal)dt.Rows[0]["K50"]; }
                if (dt.Rows[0]["B50"] != DBNull.Value) { aktywa_B_II.KwotaB = (decimal)dt.Rows[0]["B50"]; }

                // Aktywa_B_II_1 uses columns 51 to 55: its own amounts in 51, group A in 52 with
                // leaves 53 and 54, and leaf B in 55.
                XMLSprFin.Aktywa_B_II_1 Aktywa_B_II_1 = new XMLSprFin.Aktywa_B_II_1();
                if (dt.Rows[0]["K51"] != DBNull.Value) { Aktywa_B_II_1.KwotaA = (decimal)dt.Rows[0]["K51"]; }
                if (dt.Rows[0]["B51"] != DBNull.Value) { Aktywa_B_II_1.KwotaB = (decimal)dt.Rows[0]["B51"]; }

                // The lettered group A has its own amount column, 52, separate from its two
                // leaves.
                XMLSprFin.Aktywa_B_II_1_A Aktywa_B_II_1_A = new XMLSprFin.Aktywa_B_II_1_A();
                if (dt.Rows[0]["K52"] != DBNull.Value) { Aktywa_B_II_1_A.KwotaA = (decimal)dt.Rows[0]["K52"]; }
                if (dt.Rows[0]["B52"] != DBNull.Value) { Aktywa_B_II_1_A.KwotaB = (decimal)dt.Rows[0]["B52"]; }
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K53"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K53"]; }
                if (dt.Rows[0]["B53"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B53"]; }
                Aktywa_B_II_1_A.Aktywa_B_II_1_A_1 = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K54"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K54"]; }
                if (dt.Rows[0]["B54"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B54"]; }
                Aktywa_B_II_1_A.Aktywa_B_II_1_A_2 = KwotyPozycji;

                // Group A is attached before leaf B, and leaf B reuses KwotyPozycji only after
                // that.
                Aktywa_B_II_1.Aktywa_B_II_1_A = Aktywa_B_II_1_A;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K55"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K55"]; }
                if (dt.Rows[0]["B55"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B55"]; }
                Aktywa_B_II_1.Aktywa_B_II_1_B = KwotyPozycji;
                // Aktywa_B_II_1 is finished and linked; the next sibling starts at column 56.
                aktywa_B_II.Aktywa_B_II_1 = Aktywa_B_II_1;

                // Aktywa_B_II_2 has the same shape as Aktywa_B_II_1, shifted by five columns: own
                // amounts in 56, group A in 57 with leaves 58 and 59, and leaf B in 60.
                XMLSprFin.Aktywa_B_II_2 Aktywa_B_II_2 = new XMLSprFin.Aktywa_B_II_2();
                if (dt.Rows[0]["K56"] != DBNull.Value) { Aktywa_B_II_2.KwotaA = (decimal)dt.Rows[0]["K56"]; }
                if (dt.Rows[0]["B56"] != DBNull.Value) { Aktywa_B_II_2.KwotaB = (decimal)dt.Rows[0]["B56"]; }
                XMLSprFin.Aktywa_B_II_2_A Aktywa_B_II_2_A = new XMLSprFin.Aktywa_B_II_2_A();
                if (dt.Rows[0]["K57"] != DBNull.Value) { Aktywa_B_II_2_A.KwotaA = (decimal)dt.Rows[0]["K57"]; }
                if (dt.Rows[0]["B57"] != DBNull.Value) { Aktywa_B_II_2_A.KwotaB = (decimal)dt.Rows[0]["B57"]; }
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K58"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K58"]; }
                if (dt.Rows[0]["B58"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B58"]; }
                Aktywa_B_II_2_A.Aktywa_B_II_2_A_1 = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K59"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K59"]; }
                if (dt.Rows[0]["B59"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B59"]; }
                Aktywa_B_II_2_A.Aktywa_B_II_2_A_2 = KwotyPozycji;

                // Group A of the second sub-node is linked before leaf B, column 60, is filled.
                Aktywa_B_II_2.Aktywa_B_II_2_A = Aktywa_B_II_2_A;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K60"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K60"]; }
                if (dt.Rows[0]["B60"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B60"]; }
                Aktywa_B_II_2.Aktywa_B_II_2_B = KwotyPozycji;
                // Aktywa_B_II_2 is complete at column 60.
                aktywa_B_II.Aktywa_B_II_2 = Aktywa_B_II_2;

                // Aktywa_B_II_3 uses columns 61 to 67: its own amounts in 61, group A in 62 with
                // leaves 63 and 64, then three plain leaves B, C and D in 65, 66 and 67.
                XMLSprFin.Aktywa_B_II_3 Aktywa_B_II_3 = new XMLSprFin.Aktywa_B_II_3();
                if (dt.Rows[0]["K61"] != DBNull.Value) { Aktywa_B_II_3.KwotaA = (decimal)dt.Rows[0]["K61"]; }
                if (dt.Rows[0]["B61"] != DBNull.Value) { Aktywa_B_II_3.KwotaB = (decimal)dt.Rows[0]["B61"]; }
                XMLSprFin.Aktywa_B_II_3_A Aktywa_B_II_3_A = new XMLSprFin.Aktywa_B_II_3_A();
                if (dt.Rows[0]["K62"] != DBNull.Value) { Aktywa_B_II_3_A.KwotaA = (decimal)dt.Rows[0]["K62"]; }
                if (dt.Rows[0]["B62"] != DBNull.Value) { Aktywa_B_II_3_A.KwotaB = (decimal)dt.Rows[0]["B62"]; }
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K63"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K63"]; }
                if (dt.Rows[0]["B63"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B63"]; }
                Aktywa_B_II_3_A.Aktywa_B_II_3_A_1 = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K64"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K64"]; }
                if (dt.Rows[0]["B64"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B64"]; }
                Aktywa_B_II_3_A.Aktywa_B_II_3_A_2 = KwotyPozycji;

                // Group A is attached; columns 65 to 67 then fill the remaining lettered leaves.
                Aktywa_B_II_3.Aktywa_B_II_3_A = Aktywa_B_II_3_A;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K65"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K65"]; }
                if (dt.Rows[0]["B65"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B65"]; }
                Aktywa_B_II_3.Aktywa_B_II_3_B = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K66"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K66"]; }
                if (dt.Rows[0]["B66"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B66"]; }
                Aktywa_B_II_3.Aktywa_B_II_3_C = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K67"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K67"]; }
                if (dt.Rows[0]["B67"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B67"]; }
                Aktywa_B_II_3.Aktywa_B_II_3_D = KwotyPozycji;

                // Aktywa_B_II_3 is linked, which completes Aktywa_B_II, and that node is attached
                // on the next line.
                aktywa_B_II.Aktywa_B_II_3 = Aktywa_B_II_3;
                aktywa_B.Aktywa_B_II = aktywa_B_II;

                // Aktywa_B_III uses columns 68 to 84, with its own amounts in 68.
                XMLSprFin.Aktywa_B_III aktywa_B_III = new XMLSprFin.Aktywa_B_III();
                if (dt.Rows[0]["K68"] != DBNull.Value) { aktywa_B_III.KwotaA = (decimal)dt.Rows[0]["K68"]; }
                if (dt.Rows[0]["B68"] != DBNull.Value) { aktywa_B_III.KwotaB = (decimal)dt.Rows[0]["B68"]; }

                // Aktywa_B_III_1 has its own amounts in column 69 and holds three groups. Group A
                // uses 70 to 74 with four leaves, group B uses 75 to 79 with four leaves, and
                // group C uses 80 to 83 with three leaves.
                XMLSprFin.Aktywa_B_III_1 Aktywa_B_III_1 = new XMLSprFin.Aktywa_B_III_1();
                if (dt.Rows[0]["K69"] != DBNull.Value) { Aktywa_B_III_1.KwotaA = (decimal)dt.Rows[0]["K69"]; }
                if (dt.Rows[0]["B69"] != DBNull.Value) { Aktywa_B_III_1.KwotaB = (decimal)dt.Rows[0]["B69"]; }

                // Group A: own amounts from 70, leaves 1 to 4 from columns 71 to 74.
                XMLSprFin.Aktywa_B_III_1_A Aktywa_B_III_1_A = new XMLSprFin.Aktywa_B_III_1_A();
                if (dt.Rows[0]["K70"] != DBNull.Value) { Aktywa_B_III_1_A.KwotaA = (decimal)dt.Rows[0]["K70"]; }
                if (dt.Rows[0]["B70"] != DBNull.Value) { Aktywa_B_III_1_A.KwotaB = (decimal)dt.Rows[0]["B70"]; }
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K71"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K71"]; }
                if (dt.Rows[0]["B71"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B71"]; }
                Aktywa_B_III_1_A.Aktywa_B_III_1_A_1 = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K72"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K72"]; }
                if (dt.Rows[0]["B72"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B72"]; }
                Aktywa_B_III_1_A.Aktywa_B_III_1_A_2 = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K73"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K73"]; }
                if (dt.Rows[0]["B73"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B73"]; }
                Aktywa_B_III_1_A.Aktywa_B_III_1_A_3 = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K74"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K74"]; }
                if (dt.Rows[0]["B74"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B74"]; }
                Aktywa_B_III_1_A.Aktywa_B_III_1_A_4 = KwotyPozycji;

                // Group A is attached before group B starts.
                Aktywa_B_III_1.Aktywa_B_III_1_A = Aktywa_B_III_1_A;

                // Group B: own amounts from 75, leaves 1 to 4 from columns 76 to 79.
                XMLSprFin.Aktywa_B_III_1_B Aktywa_B_III_1_B = new XMLSprFin.Aktywa_B_III_1_B();
                if (dt.Rows[0]["K75"] != DBNull.Value) { Aktywa_B_III_1_B.KwotaA = (decimal)dt.Rows[0]["K75"]; }
                if (dt.Rows[0]["B75"] != DBNull.Value) { Aktywa_B_III_1_B.KwotaB = (decimal)dt.Rows[0]["B75"]; }
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K76"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K76"]; }
                if (dt.Rows[0]["B76"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B76"]; }
                Aktywa_B_III_1_B.Aktywa_B_III_1_B_1 = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K77"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K77"]; }
                if (dt.Rows[0]["B77"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B77"]; }
                Aktywa_B_III_1_B.Aktywa_B_III_1_B_2 = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K78"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K78"]; }
                if (dt.Rows[0]["B78"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B78"]; }
                Aktywa_B_III_1_B.Aktywa_B_III_1_B_3 = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K79"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K79"]; }
                if (dt.Rows[0]["B79"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B79"]; }
                Aktywa_B_III_1_B.Aktywa_B_III_1_B_4 = KwotyPozycji;

                // Group B is linked; group C starts at column 80.
                Aktywa_B_III_1.Aktywa_B_III_1_B = Aktywa_B_III_1_B;

                // Group C has only three leaves, columns 81 to 83, unlike the four-leaf groups
                // before it. Adding a fourth leaf here would shift every later column number.
                XMLSprFin.Aktywa_B_III_1_C Aktywa_B_III_1_C = new XMLSprFin.Aktywa_B_III_1_C();
                if (dt.Rows[0]["K80"] != DBNull.Value) { Aktywa_B_III_1_C.KwotaA = (decimal)dt.Rows[0]["K80"]; }
                if (dt.Rows[0]["B80"] != DBNull.Value) { Aktywa_B_III_1_C.KwotaB = (decimal)dt.Rows[0]["B80"]; }
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K81"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K81"]; }
                if (dt.Rows[0]["B81"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B81"]; }
                Aktywa_B_III_1_C.Aktywa_B_III_1_C_1 = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K82"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K82"]; }
                if (dt.Rows[0]["B82"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B82"]; }
                Aktywa_B_III_1_C.Aktywa_B_III_1_C_2 = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K83"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K83"]; }
                if (dt.Rows[0]["B83"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B83"]; }
                Aktywa_B_III_1_C.Aktywa_B_III_1_C_3 = KwotyPozycji;

                // Group C completes Aktywa_B_III_1.
                Aktywa_B_III_1.Aktywa_B_III_1_C = Aktywa_B_III_1_C;

                // The sub-node is attached before the plain leaf Aktywa_B_III_2 is read from
                // column 84.
                aktywa_B_III.Aktywa_B_III_1 = Aktywa_B_III_1;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K84"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K84"]; }
                if (dt.Rows[0]["B84"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B84"]; }
                aktywa_B_III.Aktywa_B_III_2 = KwotyPozycji;
                // Aktywa_B_III covers columns 68 to 84 and is attached.
                aktywa_B.Aktywa_B_III = aktywa_B_III;
                // Aktywa_B_IV is a plain leaf on Aktywa_B, filled from column 85 and stored
                // directly as a KwotyPozycji.
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K85"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K85"]; }
                if (dt.Rows[0]["B85"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B85"]; }
                aktywa_B.Aktywa_B_IV = KwotyPozycji;
                // Aktywa_B is complete at column 85 and is attached to the root before the root's
                // own leaves are read.
                aktywa.Aktywa_B = aktywa_B;
                // Aktywa_C and Aktywa_D are plain leaves on the root, taken from columns 86 and
                // 87.
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K86"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K86"]; }
                if (dt.Rows[0]["B86"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B86"]; }
                aktywa.Aktywa_C = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K87"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K87"]; }
                if (dt.Rows[0]["B87"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B87"]; }
                aktywa.Aktywa_D = KwotyPozycji;

                // The Aktywa side is done. Its root amounts came from column 88 at the start, and
                // it is now linked into the new jednostkaInnaBilans.
                jednostkaInnaBilans.Aktywa = aktywa;

                // The Pasywa root amounts come from column 148, the highest number in use, which
                // follows its last leaf, 147. Pasywa nodes use columns 89 to 147.
                if (dt.Rows[0]["K148"] != DBNull.Value) { pasywa.KwotaA = (decimal)dt.Rows[0]["K148"]; }
                if (dt.Rows[0]["B148"] != DBNull.Value) { pasywa.KwotaB = (decimal)dt.Rows[0]["B148"]; }

                // Pasywa_A uses columns 89 to 100: its own amounts in 89 and leaf Pasywa_A_I in
                // 90.
                XMLSprFin.Pasywa_A Pasywa_A = new XMLSprFin.Pasywa_A();
                if (dt.Rows[0]["K89"] != DBNull.Value) { Pasywa_A.KwotaA = (decimal)dt.Rows[0]["K89"]; }
                if (dt.Rows[0]["B89"] != DBNull.Value) { Pasywa_A.KwotaB = (decimal)dt.Rows[0]["B89"]; }
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K90"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K90"]; }
                if (dt.Rows[0]["B90"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B90"]; }
                Pasywa_A.Pasywa_A_I = KwotyPozycji;

                // Pasywa_A_II has its own amounts in 91 and one leaf in 92.
                XMLSprFin.Pasywa_A_II Pasywa_A_II = new XMLSprFin.Pasywa_A_II();
                if (dt.Rows[0]["K91"] != DBNull.Value) { Pasywa_A_II.KwotaA = (decimal)dt.Rows[0]["K91"]; }
                if (dt.Rows[0]["B91"] != DBNull.Value) { Pasywa_A_II.KwotaB = (decimal)dt.Rows[0]["B91"]; }
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K92"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K92"]; }
                if (dt.Rows[0]["B92"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B92"]; }
                Pasywa_A_II.Pasywa_A_II_1 = KwotyPozycji;
                Pasywa_A.Pasywa_A_II = Pasywa_A_II;

                // Pasywa_A_III has the same shape as Pasywa_A_II: own amounts in 93 and one leaf
                // in 94.
                XMLSprFin.Pasywa_A_III Pasywa_A_III = new XMLSprFin.Pasywa_A_III();
                if (dt.Rows[0]["K93"] != DBNull.Value) { Pasywa_A_III.KwotaA = (decimal)dt.Rows[0]["K93"]; }
                if (dt.Rows[0]["B93"] != DBNull.Value) { Pasywa_A_III.KwotaB = (decimal)dt.Rows[0]["B93"]; }
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K94"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K94"]; }
                if (dt.Rows[0]["B94"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B94"]; }
                Pasywa_A_III.Pasywa_A_III_1 = KwotyPozycji;
                Pasywa_A.Pasywa_A_III = Pasywa_A_III;

                // Pasywa_A_IV has its own amounts in 95 and two leaves in 96 and 97.
                XMLSprFin.Pasywa_A_IV Pasywa_A_IV = new XMLSprFin.Pasywa_A_IV();
                if (dt.Rows[0]["K95"] != DBNull.Value) { Pasywa_A_IV.KwotaA = (decimal)dt.Rows[0]["K95"]; }
                if (dt.Rows[0]["B95"] != DBNull.Value) { Pasywa_A_IV.KwotaB = (decimal)dt.Rows[0]["B95"]; }
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K96"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K96"]; }
                if (dt.Rows[0]["B96"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B96"]; }
                Pasywa_A_IV.Pasywa_A_IV_1 = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K97"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K97"]; }
                if (dt.Rows[0]["B97"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B97"]; }
                Pasywa_A_IV.Pasywa_A_IV_2 = KwotyPozycji;
                Pasywa_A.Pasywa_A_IV = Pasywa_A_IV;
                // Pasywa_A_V, Pasywa_A_VI and Pasywa_A_VII are plain leaves from columns 98, 99
                // and 100.
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K98"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K98"]; }
                if (dt.Rows[0]["B98"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B98"]; }
                Pasywa_A.Pasywa_A_V = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K99"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K99"]; }
                if (dt.Rows[0]["B99"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B99"]; }
                Pasywa_A.Pasywa_A_VI = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K100"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K100"]; }
                if (dt.Rows[0]["B100"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B100"]; }
                Pasywa_A.Pasywa_A_VII = KwotyPozycji;

                // Pasywa_A is complete at column 100 and is attached to the Pasywa root.
                pasywa.Pasywa_A = Pasywa_A;

                // Pasywa_B uses columns 101 to 147, with its own amounts in 101.
                XMLSprFin.Pasywa_B Pasywa_B = new XMLSprFin.Pasywa_B();
                if (dt.Rows[0]["K101"] != DBNull.Value) { Pasywa_B.KwotaA = (decimal)dt.Rows[0]["K101"]; }
                if (dt.Rows[0]["B101"] != DBNull.Value) { Pasywa_B.KwotaB = (decimal)dt.Rows[0]["B101"]; }

                // Pasywa_B_I uses columns 102 to 109: its own amounts in 102 and leaf 1 in 103.
                // Two sub-nodes, 2 and 3, each have their own amount column and two leaves.
                XMLSprFin.Pasywa_B_I Pasywa_B_I = new XMLSprFin.Pasywa_B_I();
                if (dt.Rows[0]["K102"] != DBNull.Value) { Pasywa_B_I.KwotaA = (decimal)dt.Rows[0]["K102"]; }
                if (dt.Rows[0]["B102"] != DBNull.Value) { Pasywa_B_I.KwotaB = (decimal)dt.Rows[0]["B102"]; }
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K103"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K103"]; }
                if (dt.Rows[0]["B103"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B103"]; }
                Pasywa_B_I.Pasywa_B_I_1 = KwotyPozycji;

                // Pasywa_B_I_2 has its own amounts in 104 and leaves in 105 and 106.
                XMLSprFin.Pasywa_B_I_2 Pasywa_B_I_2 = new XMLSprFin.Pasywa_B_I_2();
                if (dt.Rows[0]["K104"] != DBNull.Value) { Pasywa_B_I_2.KwotaA = (decimal)dt.Rows[0]["K104"]; }
                if (dt.Rows[0]["B104"] != DBNull.Value) { Pasywa_B_I_2.KwotaB = (decimal)dt.Rows[0]["B104"]; }
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K105"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K105"]; }
                if (dt.Rows[0]["B105"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B105"]; }
                Pasywa_B_I_2.Pasywa_B_I_2_1 = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K106"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K106"]; }
                if (dt.Rows[0]["B106"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B106"]; }
                Pasywa_B_I_2.Pasywa_B_I_2_2 = KwotyPozycji;

                Pasywa_B_I.Pasywa_B_I_2 = Pasywa_B_I_2;

                // Pasywa_B_I_3 has its own amounts in 107 and leaves in 108 and 109.
                XMLSprFin.Pasywa_B_I_3 Pasywa_B_I_3 = new XMLSprFin.Pasywa_B_I_3();
                if (dt.Rows[0]["K107"] != DBNull.Value) { Pasywa_B_I_3.KwotaA = (decimal)dt.Rows[0]["K107"]; }
                if (dt.Rows[0]["B107"] != DBNull.Value) { Pasywa_B_I_3.KwotaB = (decimal)dt.Rows[0]["B107"]; }
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K108"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K108"]; }
                if (dt.Rows[0]["B108"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B108"]; }
                Pasywa_B_I_3.Pasywa_B_I_3_1 = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K109"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K109"]; }
                if (dt.Rows[0]["B109"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B109"]; }
                Pasywa_B_I_3.Pasywa_B_I_3_2 = KwotyPozycji;

                Pasywa_B_I.Pasywa_B_I_3 = Pasywa_B_I_3;


                // Pasywa_B_I is complete at column 109 and linked under Pasywa_B.
                Pasywa_B.Pasywa_B_I = Pasywa_B_I;

                // Pasywa_B_II uses columns 110 to 118: its own amounts in 110, leaves 1 and 2 in
                // 111 and 112, and sub-node 3 in 113 to 118.
                XMLSprFin.Pasywa_B_II Pasywa_B_II = new XMLSprFin.Pasywa_B_II();
                if (dt.Rows[0]["K110"] != DBNull.Value) { Pasywa_B_II.KwotaA = (decimal)dt.Rows[0]["K110"]; }
                if (dt.Rows[0]["B110"] != DBNull.Value) { Pasywa_B_II.KwotaB = (decimal)dt.Rows[0]["B110"]; }
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K111"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K111"]; }
                if (dt.Rows[0]["B111"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B111"]; }
                Pasywa_B_II.Pasywa_B_II_1 = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K112"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K112"]; }
                if (dt.Rows[0]["B112"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B112"]; }
                Pasywa_B_II.Pasywa_B_II_2 = KwotyPozycji;

                // Pasywa_B_II_3 has its own amounts in 113 and five lettered leaves A to E in
                // columns 114 to 118.
                XMLSprFin.Pasywa_B_II_3 Pasywa_B_II_3 = new XMLSprFin.Pasywa_B_II_3();
                if (dt.Rows[0]["K113"] != DBNull.Value) { Pasywa_B_II_3.KwotaA = (decimal)dt.Rows[0]["K113"]; }
                if (dt.Rows[0]["B113"] != DBNull.Value) { Pasywa_B_II_3.KwotaB = (decimal)dt.Rows[0]["B113"]; }
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K114"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K114"]; }
                if (dt.Rows[0]["B114"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B114"]; }
                Pasywa_B_II_3.Pasywa_B_II_3_A = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K115"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K115"]; }
                if (dt.Rows[0]["B115"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B115"]; }
                Pasywa_B_II_3.Pasywa_B_II_3_B = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K116"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K116"]; }
                if (dt.Rows[0]["B116"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B116"]; }
                Pasywa_B_II_3.Pasywa_B_II_3_C = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K117"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K117"]; }
                if (dt.Rows[0]["B117"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B117"]; }
                Pasywa_B_II_3.Pasywa_B_II_3_D = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K118"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K118"]; }
                if (dt.Rows[0]["B118"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B118"]; }
                Pasywa_B_II_3.Pasywa_B_II_3_E = KwotyPozycji;

                // Sub-node 3 is linked, which finishes Pasywa_B_II; that node is attached just
                // after.
                Pasywa_B_II.Pasywa_B_II_3 = Pasywa_B_II_3;

                Pasywa_B.Pasywa_B_II = Pasywa_B_II;

                // Pasywa_B_III uses columns 119 to 142 and is the largest Pasywa branch. It has
                // its own amounts in 119, three numbered sub-nodes in 120 to 141, and a final leaf
                // in 142.
                XMLSprFin.Pasywa_B_III Pasywa_B_III = new XMLSprFin.Pasywa_B_III();
                if (dt.Rows[0]["K119"] != DBNull.Value) { Pasywa_B_III.KwotaA = (decimal)dt.Rows[0]["K119"]; }
                if (dt.Rows[0]["B119"] != DBNull.Value) { Pasywa_B_III.KwotaB = (decimal)dt.Rows[0]["B119"]; }

                // Pasywa_B_III_1 has its own amounts in 120, group A in 121 with leaves 122 and
                // 123, and leaf B in 124.
                XMLSprFin.Pasywa_B_III_1 Pasywa_B_III_1 = new XMLSprFin.Pasywa_B_III_1();
                if (dt.Rows[0]["K120"] != DBNull.Value) { Pasywa_B_III_1.KwotaA = (decimal)dt.Rows[0]["K120"]; }
                if (dt.Rows[0]["B120"] != DBNull.Value) { Pasywa_B_III_1.KwotaB = (decimal)dt.Rows[0]["B120"]; }

                XMLSprFin.Pasywa_B_III_1_A Pasywa_B_III_1_A = new XMLSprFin.Pasywa_B_III_1_A();
                if (dt.Rows[0]["K121"] != DBNull.Value) { Pasywa_B_III_1_A.KwotaA = (decimal)dt.Rows[0]["K121"]; }
                if (dt.Rows[0]["B121"] != DBNull.Value) { Pasywa_B_III_1_A.KwotaB = (decimal)dt.Rows[0]["B121"]; }
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K122"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K122"]; }
                if (dt.Rows[0]["B122"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B122"]; }
                Pasywa_B_III_1_A.Pasywa_B_III_1_A_1 = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K123"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K123"]; }
                if (dt.Rows[0]["B123"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B123"]; }
                Pasywa_B_III_1_A.Pasywa_B_III_1_A_2 = KwotyPozycji;

                // Group A is attached before leaf B reuses KwotyPozycji.
                Pasywa_B_III_1.Pasywa_B_III_1_A = Pasywa_B_III_1_A;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K124"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K124"]; }
                if (dt.Rows[0]["B124"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B124"]; }
                Pasywa_B_III_1.Pasywa_B_III_1_B = KwotyPozycji;


                // Pasywa_B_III_1 is complete at column 124.
                Pasywa_B_III.Pasywa_B_III_1 = Pasywa_B_III_1;

                // Pasywa_B_III_2 mirrors Pasywa_B_III_1, shifted by five: own amounts in 125,
                // group A in 126 with leaves 127 and 128, and leaf B in 129.
                XMLSprFin.Pasywa_B_III_2 Pasywa_B_III_2 = new XMLSprFin.Pasywa_B_III_2();
                if (dt.Rows[0]["K125"] != DBNull.Value) { Pasywa_B_III_2.KwotaA = (decimal)dt.Rows[0]["K125"]; }
                if (dt.Rows[0]["B125"] != DBNull.Value) { Pasywa_B_III_2.KwotaB = (decimal)dt.Rows[0]["B125"]; }
                XMLSprFin.Pasywa_B_III_2_A Pasywa_B_III_2_A = new XMLSprFin.Pasywa_B_III_2_A();
                if (dt.Rows[0]["K126"] != DBNull.Value) { Pasywa_B_III_2_A.KwotaA = (decimal)dt.Rows[0]["K126"]; }
                if (dt.Rows[0]["B126"] != DBNull.Value) { Pasywa_B_III_2_A.KwotaB = (decimal)dt.Rows[0]["B126"]; }
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K127"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K127"]; }
                if (dt.Rows[0]["B127"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B127"]; }
                Pasywa_B_III_2_A.Pasywa_B_III_2_A_1 = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K128"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K128"]; }
                if (dt.Rows[0]["B128"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B128"]; }
                Pasywa_B_III_2_A.Pasywa_B_III_2_A_2 = KwotyPozycji;

                Pasywa_B_III_2.Pasywa_B_III_2_A = Pasywa_B_III_2_A;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K129"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K129"]; }
                if (dt.Rows[0]["B129"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B129"]; }
                Pasywa_B_III_2.Pasywa_B_III_2_B = KwotyPozycji;

                // Pasywa_B_III_2 is linked; sub-node 3 starts at column 130.
                Pasywa_B_III.Pasywa_B_III_2 = Pasywa_B_III_2;

                XMLSprFin.Pasywa_B_III_3 Pasywa_B_III_3 = new XMLSprFin.Pasywa_B_III_3();
                if (dt.Rows[0]["K130"] != DBNull.Value) { Pasywa_B_III_3.KwotaA = (decimal)dt.Rows[0]["K130"]; }
                if (dt.Rows[0]["B130"] != DBNull.Value) { Pasywa_B_III_3.KwotaB = (decimal)dt.Rows[0]["B130"]; }
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K131"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K131"]; }
                if (dt.Rows[0]["B131"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B131"]; }
                Pasywa_B_III_3.Pasywa_B_III_3_A = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K132"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K132"]; }
                if (dt.Rows[0]["B132"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B132"]; }
                Pasywa_B_III_3.Pasywa_B_III_3_B = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K133"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K133"]; }
                if (dt.Rows[0]["B133"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B133"]; }
                Pasywa_B_III_3.Pasywa_B_III_3_C = KwotyPozycji;

                // Group D is the only lettered entry here with its own amount column and children,
                // so it needs a dedicated node type rather than KwotyPozycji.
                XMLSprFin.Pasywa_B_III_3_D Pasywa_B_III_3_D = new XMLSprFin.Pasywa_B_III_3_D();
                if (dt.Rows[0]["K134"] != DBNull.Value) { Pasywa_B_III_3_D.KwotaA = (decimal)dt.Rows[0]["K134"]; }
                if (dt.Rows[0]["B134"] != DBNull.Value) { Pasywa_B_III_3_D.KwotaB = (decimal)dt.Rows[0]["B134"]; }
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K135"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K135"]; }
                if (dt.Rows[0]["B135"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B135"]; }
                Pasywa_B_III_3_D.Pasywa_B_III_3_D_1 = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K136"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K136"]; }
                if (dt.Rows[0]["B136"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B136"]; }
                Pasywa_B_III_3_D.Pasywa_B_III_3_D_2 = KwotyPozycji;

                Pasywa_B_III_3.Pasywa_B_III_3_D = Pasywa_B_III_3_D;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K137"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K137"]; }
                if (dt.Rows[0]["B137"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B137"]; }
                Pasywa_B_III_3.Pasywa_B_III_3_E = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K138"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K138"]; }
                if (dt.Rows[0]["B138"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B138"]; }
                Pasywa_B_III_3.Pasywa_B_III_3_F = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K139"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K139"]; }
                if (dt.Rows[0]["B139"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B139"]; }
                Pasywa_B_III_3.Pasywa_B_III_3_G = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K140"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K140"]; }
                if (dt.Rows[0]["B140"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B140"]; }
                Pasywa_B_III_3.Pasywa_B_III_3_H = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K141"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K141"]; }
                if (dt.Rows[0]["B141"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B141"]; }
                Pasywa_B_III_3.Pasywa_B_III_3_I = KwotyPozycji;

                // Pasywa_B_III_3 ends at column 141 and is linked. Leaf Pasywa_B_III_4 then takes
                // column 142.
                Pasywa_B_III.Pasywa_B_III_3 = Pasywa_B_III_3;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K142"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K142"]; }
                if (dt.Rows[0]["B142"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B142"]; }
                Pasywa_B_III.Pasywa_B_III_4 = KwotyPozycji;

                // Pasywa_B_III is complete and attached under Pasywa_B.
                Pasywa_B.Pasywa_B_III = Pasywa_B_III;

                // Pasywa_B_IV uses columns 143 to 147: its own amounts in 143, leaf 1 in 144, and
                // sub-node 2 in 145 with leaves 146 and 147.
                XMLSprFin.Pasywa_B_IV Pasywa_B_IV = new XMLSprFin.Pasywa_B_IV();
                if (dt.Rows[0]["K143"] != DBNull.Value) { Pasywa_B_IV.KwotaA = (decimal)dt.Rows[0]["K143"]; }
                if (dt.Rows[0]["B143"] != DBNull.Value) { Pasywa_B_IV.KwotaB = (decimal)dt.Rows[0]["B143"]; }
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K144"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K144"]; }
                if (dt.Rows[0]["B144"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B144"]; }
                Pasywa_B_IV.Pasywa_B_IV_1 = KwotyPozycji;

                XMLSprFin.Pasywa_B_IV_2 Pasywa_B_IV_2 = new XMLSprFin.Pasywa_B_IV_2();
                if (dt.Rows[0]["K145"] != DBNull.Value) { Pasywa_B_IV_2.KwotaA = (decimal)dt.Rows[0]["K145"]; }
                if (dt.Rows[0]["B145"] != DBNull.Value) { Pasywa_B_IV_2.KwotaB = (decimal)dt.Rows[0]["B145"]; }
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K146"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K146"]; }
                if (dt.Rows[0]["B146"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B146"]; }
                Pasywa_B_IV_2.Pasywa_B_IV_2_1 = KwotyPozycji;
                KwotyPozycji = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K147"] != DBNull.Value) { KwotyPozycji.KwotaA = (decimal)dt.Rows[0]["K147"]; }
                if (dt.Rows[0]["B147"] != DBNull.Value) { KwotyPozycji.KwotaB = (decimal)dt.Rows[0]["B147"]; }
                Pasywa_B_IV_2.Pasywa_B_IV_2_2 = KwotyPozycji;

                // Sub-node 2 ends at column 147, the last Pasywa leaf before the root total in
                // 148.
                Pasywa_B_IV.Pasywa_B_IV_2 = Pasywa_B_IV_2;

                Pasywa_B.Pasywa_B_IV = Pasywa_B_IV;

                // Pasywa_B is complete and attached, so the Pasywa tree now covers columns 89 to
                // 148.
                pasywa.Pasywa_B = Pasywa_B;

                // Both sides are linked into the new jednostkaInnaBilans only here. An exception
                // raised earlier in the mapping leaves jednostkaInna.Bilans untouched.
                jednostkaInnaBilans.Pasywa = pasywa;
                // Publishing into jednostkaInna is the last step and needs that field to be
                // non-null. Otherwise a NullReferenceException occurs here, after every column has
                // already been read.
                jednostkaInna.Bilans = jednostkaInnaBilans;
            }
        }
    }
}
