/*
 * Builds the nested ZestZmianWKapitaleJednostkaInna report object from one row returned by a
 * stored procedure, then hands it to jednostkaInna.ZWK. The method first looks for a stored record
 * of type 6 for the current JK, year and _OkrSpr period. Depending on InnyOkres(), that record's
 * Blokada flag and the user's answer, it passes either the record's UID or the SQL literal Null to
 * fkr_SprPodst. The procedure's first row carries paired columns K1..K55 and B1..B55, which become
 * KwotaA and KwotaB of fifty-five positions in a fixed order. Each position n also gets detail
 * items from PozycjaUszczegolawiajaca(n, GuidSpr), where GuidSpr is the UID of the stored record
 * read after the procedure runs. The field dt is overwritten by each query, so the lookup row must
 * be used before the procedure call replaces it.
 */
namespace P88_FK {
    using System;
    using System.Data;
    using System.Windows.Forms;

    public partial class F_SprawozdaniaXML : Form {
        /// <summary>
        /// Reads the two check boxes and decides which stored record, if any, the procedure should
        /// reuse, then fills zWK node by node. zWK is replaced by a new object on every entry.
        /// jednostkaInna.ZWK is set only when the procedure returns at least one row, so with an
        /// empty result it keeps whatever it held before.
        /// </summary>
        private void ZapiszZWK() {
            // A new root on each call means no amounts or detail items from an earlier run remain
            // in the nodes filled below.
            zWK = new XMLSprFin.ZestZmianWKapitaleJednostkaInna();
            // This holder for leaf amount pairs is pointed at a new KwotyPozycji before every
            // leaf, so each numbered slot gets its own object and never shares values with the
            // previous slot.
            XMLSprFin.KwotyPozycji zWKwp;

            //zatwierdź oznacza, że dane zapisane w tablicach Rw_bufor będą zapisane w tablicach Rw
            byte czyzatw = 0;
            //czy bez bilansu zamknięcia
            byte czyBZ = 0;
            // The flags are kept as 0/1 bytes because they are written straight into the exec text
            // as numbers, and a bool would print as True or False.
            if (chZatw.Checked) {
                //dane zatwierdzone
                czyzatw = 1;
            }
            // czyBZ goes into the last argument of the procedure call. It stays 0 unless chBZ is
            // ticked.
            if (chBZ.Checked) {
                //dane bez bilansu zamknięcia
                czyBZ = 1;
            }

            // Guid.Empty here means there is no stored record to reuse. At the procedure call it
            // is turned into the unquoted literal Null rather than a quoted all-zero GUID.
            Guid ActUID = Guid.Empty;
            // Finds an already stored statement of type 6 for this JK, year and _OkrSpr period.
            // Only UID and Blokada of the first row are used below, and any further rows are
            // ignored.
            lanroVio.CommonInfo.OpenSQLDataTable($@"SELECT UID,DataK,OkrSprB,TylkoZatw,BezBZ,Blokada FROM fkrZest_n 
                WHERE (Zestawienie = 6) AND (JK = {_JK}) AND (RokObr = '{_RokObr}') AND (OkrSpr = '{_OkrSpr}')", out dt);

            // With no stored record, ActUID stays empty and the procedure gets Null without any
            // question being asked.
            if (dt.Rows.Count > 0) {
                // When InnyOkres() is false, the stored UID is reused silently. When it is true,
                // the Blokada flag and the user's answer decide whether the UID is passed on.
                if (InnyOkres()) {
                    // A locked record gives the user no choice: the warning has only an OK button,
                    // and the stored UID is passed on in every case.
                    if ((bool)dt.Rows[0]["Blokada"] == true) {
                        MessageBox.Show(infSprawozdanieNalInneParBlok, "Zestawienie zmian w kapitale (funduszu) własnym", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ActUID = (Guid)dt.Rows[0]["UID"]; //blokada = 1 generowanie z niedozwolonym okresem sprawia ze sa pobierane wartosci zapisane w oryginale
                    }
                    else {
                        // Answering No keeps the stored UID. Answering Yes leaves ActUID empty, so
                        // the procedure runs with Null instead of the stored record.
                        if (MessageBox.Show(infSprawozdanieNalInnePar, "Zestawienie zmian w kapitale (funduszu) własnym", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            ActUID = (Guid)dt.Rows[0]["UID"];
                    }
                }
                else {
                    // The period matches the stored one, so its UID is reused without a prompt.
                    ActUID = (Guid)dt.Rows[0]["UID"];
                }
            }

            // The arguments are, in order: 6, JK, year, dtpDataDo formatted as yyyyMMdd, _OkrSprP,
            // czyzatw, 2, 1, ActUID or Null, 0 and czyBZ. For example, with both boxes unticked
            // and no stored record, the tail reads 0,2,1,Null,0,0. The result replaces dt, so the
            // lookup row above is no longer available after this line.
            lanroVio.CommonInfo.OpenSQLDataTable($@"exec fkr_SprPodst 6,{_JK},'{_RokObr}','{dtpDataDo.Value:yyyyMMdd}','{_OkrSprP}',{czyzatw},2,1,{(ActUID == Guid.Empty ? "Null" : "'" + ActUID.ToString() + "'")},0,{czyBZ}", out dt);

            // Everything below reads only dt.Rows[0], and extra rows are ignored. With no rows,
            // the tree is not built and jednostkaInna.ZWK is left untouched.
            if (dt.Rows.Count > 0) {
                DataTable Rw_U = new DataTable();
                Guid GuidSpr = Guid.Empty;
                int indpoz = -1;
                // This uses the same filter as the first lookup but runs after the procedure. Its
                // UID becomes GuidSpr, the key passed to every PozycjaUszczegolawiajaca call
                // below.
                string Qsql = "SELECT UID FROM ";
                Qsql += " fkrZest_n ";
                Qsql += $@" WHERE (JK={_JK}) AND (RokObr='{_RokObr}') AND  (OkrSpr='{_OkrSpr}') AND (Zestawienie=6)";
                lanroVio.CommonInfo.OpenSQLDataTable(Qsql, out Rw_U);
                // A stored row for this JK, year and period must exist at this point; with none,
                // indexing Rows[0] throws before any node is filled.
                GuidSpr = (Guid)Rw_U.Rows[0]["UID"];

                //I
                XMLSprFin.ZestZmianWKapitaleJednostkaInna_I zWKI = new XMLSprFin.ZestZmianWKapitaleJednostkaInna_I();
                // Every amount follows this pattern: column Kn goes to KwotaA and Bn to KwotaB. A
                // DBNull leaves that property at the value the new object starts with. The cast
                // requires a decimal column, because unboxing any other numeric type to decimal
                // throws InvalidCastException.
                if (dt.Rows[0]["K1"] != System.DBNull.Value) {
                    zWKI.KwotaA = (decimal)dt.Rows[0]["K1"];
                }
                if (dt.Rows[0]["B1"] != System.DBNull.Value) {
                    zWKI.KwotaB = (decimal)dt.Rows[0]["B1"];
                }
                // indpoz always equals the number in the K/B column names just read, so detail
                // items line up with their amounts. The values run from 1 to 55, so the byte cast
                // never overflows.
                indpoz = 1;
                zWKI.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajaca((byte)indpoz, GuidSpr);

                // Leaf positions have no type of their own. They are plain KwotyPozycji attached
                // to their parent under a numbered property.
                zWKwp = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K2"] != System.DBNull.Value) {
                    zWKwp.KwotaA = (decimal)dt.Rows[0]["K2"];
                }
                if (dt.Rows[0]["B2"] != System.DBNull.Value) {
                    zWKwp.KwotaB = (decimal)dt.Rows[0]["B2"];
                }
                // The leaf is attached before zWKwp is pointed at the next new object, so the
                // parent keeps the pair read from K2 and B2.
                zWKI.ZestZmianWKapitaleJednostkaInna_I_1 = zWKwp;

                indpoz = 2;
                zWKI.PozycjaUszczegolawiajaca_2 = PozycjaUszczegolawiajaca((byte)indpoz, GuidSpr);

                zWKwp = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K3"] != System.DBNull.Value) {
                    zWKwp.KwotaA = (decimal)dt.Rows[0]["K3"];
                }
                if (dt.Rows[0]["B3"] != System.DBNull.Value) {
                    zWKwp.KwotaB = (decimal)dt.Rows[0]["B3"];
                }
                zWKI.ZestZmianWKapitaleJednostkaInna_I_2 = zWKwp;
                indpoz = 3;
                zWKI.PozycjaUszczegolawiajaca_3 = PozycjaUszczegolawiajaca((byte)indpoz, GuidSpr);
                zWK.ZestZmianWKapitaleJednostkaInna_I = zWKI;

                //IA
                XMLSprFin.ZestZmianWKapitaleJednostkaInna_IA zWKIA = new XMLSprFin.ZestZmianWKapitaleJednostkaInna_IA();
                // Section IA is built from the inside out. Each child is filled completely and
                // then assigned to its parent, and IA itself is attached to zWK only after IA_6.
                if (dt.Rows[0]["K4"] != System.DBNull.Value) {
                    zWKIA.KwotaA = (decimal)dt.Rows[0]["K4"];
                }
                if (dt.Rows[0]["B4"] != System.DBNull.Value) {
                    zWKIA.KwotaB = (decimal)dt.Rows[0]["B4"];
                }
                indpoz = 4;
                // Position 4 holds the amounts and details of IA as a whole, ahead of its six
                // branches.
                zWKIA.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajaca((byte)indpoz, GuidSpr);

                // Position 5 starts the IA_1 branch. It nests two levels further, through IA_1_1
                // with parts A and B, before its own IA_1_2 leaf.
                XMLSprFin.ZestZmianWKapitaleJednostkaInna_IA_1 zWKIA1 = new XMLSprFin.ZestZmianWKapitaleJednostkaInna_IA_1();
                if (dt.Rows[0]["K5"] != System.DBNull.Value) {
                    zWKIA1.KwotaA = (decimal)dt.Rows[0]["K5"];
                }
                if (dt.Rows[0]["B5"] != System.DBNull.Value) {
                    zWKIA1.KwotaB = (decimal)dt.Rows[0]["B5"];
                }
                indpoz = 5;
                zWKIA1.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajaca((byte)indpoz, GuidSpr);

                // IA_1_1 carries position 6 and is the parent of the typed parts A and B filled
                // next.
                XMLSprFin.ZestZmianWKapitaleJednostkaInna_IA_1_1 zWKIA11 = new XMLSprFin.ZestZmianWKapitaleJednostkaInna_IA_1_1();
                if (dt.Rows[0]["K6"] != System.DBNull.Value) {
                    zWKIA11.KwotaA = (decimal)dt.Rows[0]["K6"];
                }
                if (dt.Rows[0]["B6"] != System.DBNull.Value) {
                    zWKIA11.KwotaB = (decimal)dt.Rows[0]["B6"];
                }
                indpoz = 6;
                zWKIA11.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajaca((byte)indpoz, GuidSpr);

                // Part A of IA_1_1 has amounts of its own (position 7) plus one leaf (position 8)
                // in its second detail slot.
                XMLSprFin.ZestZmianWKapitaleJednostkaInna_IA_1_1_A zWKIA11a = new XMLSprFin.ZestZmianWKapitaleJednostkaInna_IA_1_1_A();
                if (dt.Rows[0]["K7"] != System.DBNull.Value) {
                    zWKIA11a.KwotaA = (decimal)dt.Rows[0]["K7"];
                }
                if (dt.Rows[0]["B7"] != System.DBNull.Value) {
                    zWKIA11a.KwotaB = (decimal)dt.Rows[0]["B7"];
                }
                indpoz = 7;
                zWKIA11a.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajaca((byte)indpoz, GuidSpr);

                zWKwp = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K8"] != System.DBNull.Value) {
                    zWKwp.KwotaA = (decimal)dt.Rows[0]["K8"];
                }
                if (dt.Rows[0]["B8"] != System.DBNull.Value) {
                    zWKwp.KwotaB = (decimal)dt.Rows[0]["B8"];
                }
                zWKIA11a.ZestZmianWKapitaleJednostkaInna_IA_1_1_A_1 = zWKwp;
                indpoz = 8;
                zWKIA11a.PozycjaUszczegolawiajaca_2 = PozycjaUszczegolawiajaca((byte)indpoz, GuidSpr);
                // Part A is attached before part B is started. Both hang off zWKIA11, which goes
                // into zWKIA1 once the branch is complete.
                zWKIA11.ZestZmianWKapitaleJednostkaInna_IA_1_1_A = zWKIA11a;

                // Part B has the same shape as part A, with positions 9 and 10.
                XMLSprFin.ZestZmianWKapitaleJednostkaInna_IA_1_1_B zWKIA11b = new XMLSprFin.ZestZmianWKapitaleJednostkaInna_IA_1_1_B();
                if (dt.Rows[0]["K9"] != System.DBNull.Value) {
                    zWKIA11b.KwotaA = (decimal)dt.Rows[0]["K9"];
                }
                if (dt.Rows[0]["B9"] != System.DBNull.Value) {
                    zWKIA11b.KwotaB = (decimal)dt.Rows[0]["B9"];
                }
                indpoz = 9;
                zWKIA11b.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajaca((byte)indpoz, GuidSpr);
                // This leaf is created after zWKIA11b already holds its own amounts, so the node
                // and the leaf read separate column pairs, 9 and 10.
                zWKwp = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K10"] != System.DBNull.Value) {
                    zWKwp.KwotaA = (decimal)dt.Rows[0]["K10"];
                }
                if (dt.Rows[0]["B10"] != System.DBNull.Value) {
                    zWKwp.KwotaB = (decimal)dt.Rows[0]["B10"];
                }
                zWKIA11b.ZestZmianWKapitaleJednostkaInna_IA_1_1_B_1 = zWKwp;
                indpoz = 10;
                zWKIA11b.PozycjaUszczegolawiajaca_2 = PozycjaUszczegolawiajaca((byte)indpoz, GuidSpr);

                zWKIA11.ZestZmianWKapitaleJednostkaInna_IA_1_1_B = zWKIA11b;

                // IA_1_1 goes into IA_1 only after both of its parts are set.
                zWKIA1.ZestZmianWKapitaleJednostkaInna_IA_1_1 = zWKIA11;

                zWKwp = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K11"] != System.DBNull.Value) {
                    zWKwp.KwotaA = (decimal)dt.Rows[0]["K11"];
                }
                if (dt.Rows[0]["B11"] != System.DBNull.Value) {
                    zWKwp.KwotaB = (decimal)dt.Rows[0]["B11"];
                }
                // IA_1_2 is a leaf sibling of IA_1_1 and carries position 11. Its details go to
                // slot _3 of zWKIA1.
                zWKIA1.ZestZmianWKapitaleJednostkaInna_IA_1_2 = zWKwp;
                indpoz = 11;
                zWKIA1.PozycjaUszczegolawiajaca_3 = PozycjaUszczegolawiajaca((byte)indpoz, GuidSpr);
                zWKIA.ZestZmianWKapitaleJednostkaInna_IA_1 = zWKIA1;

                // The IA_2 branch has the same shape as IA_1, using positions 12 to 20. The
                // difference is that its part A has three leaves (15, 16 and 17) instead of one.
                XMLSprFin.ZestZmianWKapitaleJednostkaInna_IA_2 zWKIA2 = new XMLSprFin.ZestZmianWKapitaleJednostkaInna_IA_2();
                if (dt.Rows[0]["K12"] != System.DBNull.Value) {
                    zWKIA2.KwotaA = (decimal)dt.Rows[0]["K12"];
                }
                if (dt.Rows[0]["B12"] != System.DBNull.Value) {
                    zWKIA2.KwotaB = (decimal)dt.Rows[0]["B12"];
                }
                indpoz = 12;
                zWKIA2.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajaca((byte)indpoz, GuidSpr);

                // IA_2_1, at position 13, is the parent of parts A and B.
                XMLSprFin.ZestZmianWKapitaleJednostkaInna_IA_2_1 zWKIA21 = new XMLSprFin.ZestZmianWKapitaleJednostkaInna_IA_2_1();
                if (dt.Rows[0]["K13"] != System.DBNull.Value) {
                    zWKIA21.KwotaA = (decimal)dt.Rows[0]["K13"];
                }
                if (dt.Rows[0]["B13"] != System.DBNull.Value) {
                    zWKIA21.KwotaB = (decimal)dt.Rows[0]["B13"];
                }
                indpoz = 13;
                zWKIA21.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajaca((byte)indpoz, GuidSpr);

                // Part A of IA_2_1 takes position 14 for its own amounts, then fills detail slots
                // _2, _3 and _4 for its three leaves.
                XMLSprFin.ZestZmianWKapitaleJednostkaInna_IA_2_1_A zWKIA21a = new XMLSprFin.ZestZmianWKapitaleJednostkaInna_IA_2_1_A();
                if (dt.Rows[0]["K14"] != System.DBNull.Value) {
                    zWKIA21a.KwotaA = (decimal)dt.Rows[0]["K14"];
                }
                if (dt.Rows[0]["B14"] != System.DBNull.Value) {
                    zWKIA21a.KwotaB = (decimal)dt.Rows[0]["B14"];
                }
                indpoz = 14;
                zWKIA21a.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajaca((byte)indpoz, GuidSpr);

                // This is the first of three leaves under part A. Each leaf gets a new
                // KwotyPozycji, so the values from columns 15, 16 and 17 stay separate.
                zWKwp = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K15"] != System.DBNull.Value) {
                    zWKwp.KwotaA = (decimal)dt.Rows[0]["K15"];
                }
                if (dt.Rows[0]["B15"] != System.DBNull.Value) {
                    zWKwp.KwotaB = (decimal)dt.Rows[0]["B15"];
                }
                zWKIA21a.ZestZmianWKapitaleJednostkaInna_IA_2_1_A_1 = zWKwp;
                indpoz = 15;
                zWKIA21a.PozycjaUszczegolawiajaca_2 = PozycjaUszczegolawiajaca((byte)indpoz, GuidSpr);

                // The second leaf reads column pair 16.
                zWKwp = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K16"] != System.DBNull.Value) {
                    zWKwp.KwotaA = (decimal)dt.Rows[0]["K16"];
                }
                if (dt.Rows[0]["B16"] != System.DBNull.Value) {
                    zWKwp.KwotaB = (decimal)dt.Rows[0]["B16"];
                }
                zWKIA21a.ZestZmianWKapitaleJednostkaInna_IA_2_1_A_2 = zWKwp;
                indpoz = 16;
                zWKIA21a.PozycjaUszczegolawiajaca_3 = PozycjaUszczegolawiajaca((byte)indpoz, GuidSpr);

                // The third leaf reads column pair 17, the last amounts under part A.
                zWKwp = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K17"] != System.DBNull.Value) {
                    zWKwp.KwotaA = (decimal)dt.Rows[0]["K17"];
                }
                if (dt.Rows[0]["B17"] != System.DBNull.Value) {
                    zWKwp.KwotaB = (decimal)dt.Rows[0]["B17"];
                }
                zWKIA21a.ZestZmianWKapitaleJednostkaInna_IA_2_1_A_3 = zWKwp;
                indpoz = 17;
                zWKIA21a.PozycjaUszczegolawiajaca_4 = PozycjaUszczegolawiajaca((byte)indpoz, GuidSpr);

                // Part A is finished here. Part B of IA_2_1 follows with positions 18 and 19.
                zWKIA21.ZestZmianWKapitaleJednostkaInna_IA_2_1_A = zWKIA21a;

                XMLSprFin.ZestZmianWKapitaleJednostkaInna_IA_2_1_B zWKIA21b = new XMLSprFin.ZestZmianWKapitaleJednostkaInna_IA_2_1_B();
                if (dt.Rows[0]["K18"] != System.DBNull.Value) {
                    zWKIA21b.KwotaA = (decimal)dt.Rows[0]["K18"];
                }
                if (dt.Rows[0]["B18"] != System.DBNull.Value) {
                    zWKIA21b.KwotaB = (decimal)dt.Rows[0]["B18"];
                }
                indpoz = 18;
                zWKIA21b.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajaca((byte)indpoz, GuidSpr);
                // Part B's only leaf is created right after the node's own detail call, with the
                // same order as in IA_1_1_B.
                zWKwp = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K19"] != System.DBNull.Value) {
                    zWKwp.KwotaA = (decimal)dt.Rows[0]["K19"];
                }
                if (dt.Rows[0]["B19"] != System.DBNull.Value) {
                    zWKwp.KwotaB = (decimal)dt.Rows[0]["B19"];
                }
                zWKIA21b.ZestZmianWKapitaleJednostkaInna_IA_2_1_B_1 = zWKwp;
                indpoz = 19;
                zWKIA21b.PozycjaUszczegolawiajaca_2 = PozycjaUszczegolawiajaca((byte)indpoz, GuidSpr);

                zWKIA21.ZestZmianWKapitaleJednostkaInna_IA_2_1_B = zWKIA21b;

                // IA_2_1 goes into IA_2 before the closing IA_2_2 leaf is read.
                zWKIA2.ZestZmianWKapitaleJednostkaInna_IA_2_1 = zWKIA21;

                zWKwp = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K20"] != System.DBNull.Value) {
                    zWKwp.KwotaA = (decimal)dt.Rows[0]["K20"];
                }
                if (dt.Rows[0]["B20"] != System.DBNull.Value) {
                    zWKwp.KwotaB = (decimal)dt.Rows[0]["B20"];
                }
                // The IA_2_2 leaf (position 20) closes the IA_2 branch, and the branch is attached
                // to IA below.
                zWKIA2.ZestZmianWKapitaleJednostkaInna_IA_2_2 = zWKwp;
                indpoz = 20;
                zWKIA2.PozycjaUszczegolawiajaca_3 = PozycjaUszczegolawiajaca((byte)indpoz, GuidSpr);
                zWKIA.ZestZmianWKapitaleJednostkaInna_IA_2 = zWKIA2;

                // IA_3 covers positions 21 to 26. Its subpart IA_3_1 has a plain leaf as part A
                // (position 23) but a typed node as part B.
                XMLSprFin.ZestZmianWKapitaleJednostkaInna_IA_3 zWKIA3 = new XMLSprFin.ZestZmianWKapitaleJednostkaInna_IA_3();
                if (dt.Rows[0]["K21"] != System.DBNull.Value) {
                    zWKIA3.KwotaA = (decimal)dt.Rows[0]["K21"];
                }
                if (dt.Rows[0]["B21"] != System.DBNull.Value) {
                    zWKIA3.KwotaB = (decimal)dt.Rows[0]["B21"];
                }
                indpoz = 21;
                zWKIA3.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajaca((byte)indpoz, GuidSpr);

                // IA_3_1 takes position 22 for its own amounts.
                XMLSprFin.ZestZmianWKapitaleJednostkaInna_IA_3_1 zWKIA31 = new XMLSprFin.ZestZmianWKapitaleJednostkaInna_IA_3_1();
                if (dt.Rows[0]["K22"] != System.DBNull.Value) {
                    zWKIA31.KwotaA = (decimal)dt.Rows[0]["K22"];
                }
                if (dt.Rows[0]["B22"] != System.DBNull.Value) {
                    zWKIA31.KwotaB = (decimal)dt.Rows[0]["B22"];
                }
                indpoz = 22;
                zWKIA31.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajaca((byte)indpoz, GuidSpr);

                // Here part A is a KwotyPozycji leaf, not a typed node as in IA_1 and IA_2, so it
                // has no detail slot of its own. Its details go to slot _2 of zWKIA31.
                zWKwp = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K23"] != System.DBNull.Value) {
                    zWKwp.KwotaA = (decimal)dt.Rows[0]["K23"];
                }
                if (dt.Rows[0]["B23"] != System.DBNull.Value) {
                    zWKwp.KwotaB = (decimal)dt.Rows[0]["B23"];
                }
                zWKIA31.ZestZmianWKapitaleJednostkaInna_IA_3_1_A = zWKwp;
                indpoz = 23;
                zWKIA31.PozycjaUszczegolawiajaca_2 = PozycjaUszczegolawiajaca((byte)indpoz, GuidSpr);

                // IA_3_1_B is a typed node, with amounts from column 24 and one leaf from column
                // 25.
                XMLSprFin.ZestZmianWKapitaleJednostkaInna_IA_3_1_B zWKIA31b = new XMLSprFin.ZestZmianWKapitaleJednostkaInna_IA_3_1_B();
                if (dt.Rows[0]["K24"] != System.DBNull.Value) {
                    zWKIA31b.KwotaA = (decimal)dt.Rows[0]["K24"];
                }
                if (dt.Rows[0]["B24"] != System.DBNull.Value) {
                    zWKIA31b.KwotaB = (decimal)dt.Rows[0]["B24"];
                }
                indpoz = 24;
                zWKIA31b.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajaca((byte)indpoz, GuidSpr);
                // The leaf under IA_3_1_B is filled after the node's detail call, keeping the
                // order of K/B columns and indpoz.
                zWKwp = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K25"] != System.DBNull.Value) {
                    zWKwp.KwotaA = (decimal)dt.Rows[0]["K25"];
                }
                if (dt.Rows[0]["B25"] != System.DBNull.Value) {
                    zWKwp.KwotaB = (decimal)dt.Rows[0]["B25"];
                }
                zWKIA31b.ZestZmianWKapitaleJednostkaInna_IA_3_1_B_1 = zWKwp;
                indpoz = 25;
                zWKIA31b.PozycjaUszczegolawiajaca_2 = PozycjaUszczegolawiajaca((byte)indpoz, GuidSpr);

                // Part B goes into IA_3_1, and IA_3_1 into IA_3, before the last IA_3 leaf is
                // read.
                zWKIA31.ZestZmianWKapitaleJednostkaInna_IA_3_1_B = zWKIA31b;
                zWKIA3.ZestZmianWKapitaleJednostkaInna_IA_3_1 = zWKIA31;

                zWKwp = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K26"] != System.DBNull.Value) {
                    zWKwp.KwotaA = (decimal)dt.Rows[0]["K26"];
                }
                if (dt.Rows[0]["B26"] != System.DBNull.Value) {
                    zWKwp.KwotaB = (decimal)dt.Rows[0]["B26"];
                }
                // Position 26 closes IA_3 as its IA_3_2 leaf, in detail slot _3 of zWKIA3.
                zWKIA3.ZestZmianWKapitaleJednostkaInna_IA_3_2 = zWKwp;
                indpoz = 26;
                zWKIA3.PozycjaUszczegolawiajaca_3 = PozycjaUszczegolawiajaca((byte)indpoz, GuidSpr);
                zWKIA.ZestZmianWKapitaleJednostkaInna_IA_3 = zWKIA3;

                // IA_4 covers positions 27 to 31: the subnode IA_4_1 with leaves A and B, then the
                // IA_4_2 leaf.
                XMLSprFin.ZestZmianWKapitaleJednostkaInna_IA_4 zWKIA4 = new XMLSprFin.ZestZmianWKapitaleJednostkaInna_IA_4();
                if (dt.Rows[0]["K27"] != System.DBNull.Value) {
                    zWKIA4.KwotaA = (decimal)dt.Rows[0]["K27"];
                }
                if (dt.Rows[0]["B27"] != System.DBNull.Value) {
                    zWKIA4.KwotaB = (decimal)dt.Rows[0]["B27"];
                }
                indpoz = 27;
                zWKIA4.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajaca((byte)indpoz, GuidSpr);

                // IA_4_1 takes column pair 28 for its own amounts, ahead of its two leaves.
                XMLSprFin.ZestZmianWKapitaleJednostkaInna_IA_4_1 zWKIA41 = new XMLSprFin.ZestZmianWKapitaleJednostkaInna_IA_4_1();
                if (dt.Rows[0]["K28"] != System.DBNull.Value) {
                    zWKIA41.KwotaA = (decimal)dt.Rows[0]["K28"];
                }
                if (dt.Rows[0]["B28"] != System.DBNull.Value) {
                    zWKIA41.KwotaB = (decimal)dt.Rows[0]["B28"];
                }
                //kapitala podstawowy spolek jawnych
                //kapital wklady komandytoriuszy do spolek komandytowych
                indpoz = 28;
                zWKIA41.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajaca((byte)indpoz, GuidSpr);

                // Leaf A of IA_4_1 reads column pair 29.
                zWKwp = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K29"] != System.DBNull.Value) {
                    zWKwp.KwotaA = (decimal)dt.Rows[0]["K29"];
                }
                if (dt.Rows[0]["B29"] != System.DBNull.Value) {
                    zWKwp.KwotaB = (decimal)dt.Rows[0]["B29"];
                }
                zWKIA41.ZestZmianWKapitaleJednostkaInna_IA_4_1_A = zWKwp;
                indpoz = 29;
                zWKIA41.PozycjaUszczegolawiajaca_2 = PozycjaUszczegolawiajaca((byte)indpoz, GuidSpr);

                // Leaf B of IA_4_1 reads column pair 30.
                zWKwp = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K30"] != System.DBNull.Value) {
                    zWKwp.KwotaA = (decimal)dt.Rows[0]["K30"];
                }
                if (dt.Rows[0]["B30"] != System.DBNull.Value) {
                    zWKwp.KwotaB = (decimal)dt.Rows[0]["B30"];
                }
                zWKIA41.ZestZmianWKapitaleJednostkaInna_IA_4_1_B = zWKwp;
                indpoz = 30;
                // zWKIA41 fills slots _1, _2 and _3 with positions 28, 29 and 30.
                zWKIA41.PozycjaUszczegolawiajaca_3 = PozycjaUszczegolawiajaca((byte)indpoz, GuidSpr);
                zWKIA4.ZestZmianWKapitaleJednostkaInna_IA_4_1 = zWKIA41;

                zWKwp = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K31"] != System.DBNull.Value) {
                    zWKwp.KwotaA = (decimal)dt.Rows[0]["K31"];
                }
                if (dt.Rows[0]["B31"] != System.DBNull.Value) {
                    zWKwp.KwotaB = (decimal)dt.Rows[0]["B31"];
                }
                // IA_4_2 (position 31) goes into detail slot _3 of zWKIA4. Here the slot suffix
                // follows the node's property names, not indpoz.
                zWKIA4.ZestZmianWKapitaleJednostkaInna_IA_4_2 = zWKwp;
                indpoz = 31;
                zWKIA4.PozycjaUszczegolawiajaca_3 = PozycjaUszczegolawiajaca((byte)indpoz, GuidSpr);
                zWKIA.ZestZmianWKapitaleJednostkaInna_IA_4 = zWKIA4;

                // IA_5 is the largest branch, covering positions 32 to 49. It has the subnodes
                // IA_5_1, IA_5_2, IA_5_4 and IA_5_5, plus the leaves IA_5_3, IA_5_6 and IA_5_7.
                XMLSprFin.ZestZmianWKapitaleJednostkaInna_IA_5 zWKIA5 = new XMLSprFin.ZestZmianWKapitaleJednostkaInna_IA_5();
                if (dt.Rows[0]["K32"] != System.DBNull.Value) {
                    zWKIA5.KwotaA = (decimal)dt.Rows[0]["K32"];
                }
                if (dt.Rows[0]["B32"] != System.DBNull.Value) {
                    zWKIA5.KwotaB = (decimal)dt.Rows[0]["B32"];
                }
                indpoz = 32;
                zWKIA5.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajaca((byte)indpoz, GuidSpr);

                // IA_5_1 (position 33) has two leaves, numbered _1 and _2 rather than A and B.
                XMLSprFin.ZestZmianWKapitaleJednostkaInna_IA_5_1 zWKIA51 = new XMLSprFin.ZestZmianWKapitaleJednostkaInna_IA_5_1();
                if (dt.Rows[0]["K33"] != System.DBNull.Value) {
                    zWKIA51.KwotaA = (decimal)dt.Rows[0]["K33"];
                }
                if (dt.Rows[0]["B33"] != System.DBNull.Value) {
                    zWKIA51.KwotaB = (decimal)dt.Rows[0]["B33"];
                }
                indpoz = 33;
                zWKIA51.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajaca((byte)indpoz, GuidSpr);

                // The first IA_5_1 leaf reads column pair 34.
                zWKwp = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K34"] != System.DBNull.Value) {
                    zWKwp.KwotaA = (decimal)dt.Rows[0]["K34"];
                }
                if (dt.Rows[0]["B34"] != System.DBNull.Value) {
                    zWKwp.KwotaB = (decimal)dt.Rows[0]["B34"];
                }
                zWKIA51.ZestZmianWKapitaleJednostkaInna_IA_5_1_1 = zWKwp;
                indpoz = 34;
                zWKIA51.PozycjaUszczegolawiajaca_2 = PozycjaUszczegolawiajaca((byte)indpoz, GuidSpr);

                // The second IA_5_1 leaf reads column pair 35, and its details go to slot _3 of
                // zWKIA51.
                zWKwp = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K35"] != System.DBNull.Value) {
                    zWKwp.KwotaA = (decimal)dt.Rows[0]["K35"];
                }
                if (dt.Rows[0]["B35"] != System.DBNull.Value) {
                    zWKwp.KwotaB = (decimal)dt.Rows[0]["B35"];
                }
                zWKIA51.ZestZmianWKapitaleJednostkaInna_IA_5_1_2 = zWKwp;
                indpoz = 35;
                zWKIA51.PozycjaUszczegolawiajaca_3 = PozycjaUszczegolawiajaca((byte)indpoz, GuidSpr);

                zWKIA5.ZestZmianWKapitaleJednostkaInna_IA_5_1 = zWKIA51;

                // IA_5_2 covers positions 36 to 39.
                XMLSprFin.ZestZmianWKapitaleJednostkaInna_IA_5_2 zWKIA52 = new XMLSprFin.ZestZmianWKapitaleJednostkaInna_IA_5_2();
                if (dt.Rows[0]["K36"] != System.DBNull.Value) {
                    zWKIA52.KwotaA = (decimal)dt.Rows[0]["K36"];
                }
                if (dt.Rows[0]["B36"] != System.DBNull.Value) {
                    zWKIA52.KwotaB = (decimal)dt.Rows[0]["B36"];
                }
                indpoz = 36;
                zWKIA52.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajaca((byte)indpoz, GuidSpr);

                // Part A of IA_5_2 is a typed node (positions 37 and 38), while part B below is a
                // plain leaf (39).
                XMLSprFin.ZestZmianWKapitaleJednostkaInna_IA_5_2_A zWKIA5212a = new XMLSprFin.ZestZmianWKapitaleJednostkaInna_IA_5_2_A();
                if (dt.Rows[0]["K37"] != System.DBNull.Value) {
                    zWKIA5212a.KwotaA = (decimal)dt.Rows[0]["K37"];
                }
                if (dt.Rows[0]["B37"] != System.DBNull.Value) {
                    zWKIA5212a.KwotaB = (decimal)dt.Rows[0]["B37"];
                }
                indpoz = 37;
                zWKIA5212a.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajaca((byte)indpoz, GuidSpr);

                // The leaf under part A reads column pair 38.
                zWKwp = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K38"] != System.DBNull.Value) {
                    zWKwp.KwotaA = (decimal)dt.Rows[0]["K38"];
                }
                if (dt.Rows[0]["B38"] != System.DBNull.Value) {
                    zWKwp.KwotaB = (decimal)dt.Rows[0]["B38"];
                }
                zWKIA5212a.ZestZmianWKapitaleJednostkaInna_IA_5_2_A_1 = zWKwp;
                indpoz = 38;
                zWKIA5212a.PozycjaUszczegolawiajaca_2 = PozycjaUszczegolawiajaca((byte)indpoz, GuidSpr);

                zWKIA52.ZestZmianWKapitaleJednostkaInna_IA_5_2_A = zWKIA5212a;

                // Part B is a KwotyPozycji leaf, so its details (position 39) go to slot _3 of the
                // parent zWKIA52.
                zWKwp = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K39"] != System.DBNull.Value) {
                    zWKwp.KwotaA = (decimal)dt.Rows[0]["K39"];
                }
                if (dt.Rows[0]["B39"] != System.DBNull.Value) {
                    zWKwp.KwotaB = (decimal)dt.Rows[0]["B39"];
                }
                zWKIA52.ZestZmianWKapitaleJednostkaInna_IA_5_2_B = zWKwp;
                indpoz = 39;
                zWKIA52.PozycjaUszczegolawiajaca_3 = PozycjaUszczegolawiajaca((byte)indpoz, GuidSpr);

                zWKIA5.ZestZmianWKapitaleJednostkaInna_IA_5_2 = zWKIA52;

                // The IA_5_3 leaf sits between two subnodes. Its details (position 40) go to slot
                // _4 of zWKIA5.
                zWKwp = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K40"] != System.DBNull.Value) {
                    zWKwp.KwotaA = (decimal)dt.Rows[0]["K40"];
                }
                if (dt.Rows[0]["B40"] != System.DBNull.Value) {
                    zWKwp.KwotaB = (decimal)dt.Rows[0]["B40"];
                }
                zWKIA5.ZestZmianWKapitaleJednostkaInna_IA_5_3 = zWKwp;
                indpoz = 40;
                zWKIA5.PozycjaUszczegolawiajaca_4 = PozycjaUszczegolawiajaca((byte)indpoz, GuidSpr);

                // IA_5_4 follows the same shape as IA_5_1, with positions 41, 42 and 43.
                XMLSprFin.ZestZmianWKapitaleJednostkaInna_IA_5_4 zWKIA54 = new XMLSprFin.ZestZmianWKapitaleJednostkaInna_IA_5_4();
                if (dt.Rows[0]["K41"] != System.DBNull.Value) {
                    zWKIA54.KwotaA = (decimal)dt.Rows[0]["K41"];
                }
                if (dt.Rows[0]["B41"] != System.DBNull.Value) {
                    zWKIA54.KwotaB = (decimal)dt.Rows[0]["B41"];
                }
                indpoz = 41;
                zWKIA54.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajaca((byte)indpoz, GuidSpr);

                // The first IA_5_4 leaf reads column pair 42.
                zWKwp = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K42"] != System.DBNull.Value) {
                    zWKwp.KwotaA = (decimal)dt.Rows[0]["K42"];
                }
                if (dt.Rows[0]["B42"] != System.DBNull.Value) {
                    zWKwp.KwotaB = (decimal)dt.Rows[0]["B42"];
                }
                zWKIA54.ZestZmianWKapitaleJednostkaInna_IA_5_4_1 = zWKwp;
                indpoz = 42;
                zWKIA54.PozycjaUszczegolawiajaca_2 = PozycjaUszczegolawiajaca((byte)indpoz, GuidSpr);

                // The second IA_5_4 leaf reads column pair 43.
                zWKwp = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K43"] != System.DBNull.Value) {
                    zWKwp.KwotaA = (decimal)dt.Rows[0]["K43"];
                }
                if (dt.Rows[0]["B43"] != System.DBNull.Value) {
                    zWKwp.KwotaB = (decimal)dt.Rows[0]["B43"];
                }
                zWKIA54.ZestZmianWKapitaleJednostkaInna_IA_5_4_2 = zWKwp;
                indpoz = 43;
                zWKIA54.PozycjaUszczegolawiajaca_3 = PozycjaUszczegolawiajaca((byte)indpoz, GuidSpr);

                zWKIA5.ZestZmianWKapitaleJednostkaInna_IA_5_4 = zWKIA54;

                // IA_5_5 again has a typed part A (position 45 with leaf 46) and a leaf part B
                // (47). It is headed by position 44.
                XMLSprFin.ZestZmianWKapitaleJednostkaInna_IA_5_5 zWKIA55 = new XMLSprFin.ZestZmianWKapitaleJednostkaInna_IA_5_5();
                if (dt.Rows[0]["K44"] != System.DBNull.Value) {
                    zWKIA55.KwotaA = (decimal)dt.Rows[0]["K44"];
                }
                if (dt.Rows[0]["B44"] != System.DBNull.Value) {
                    zWKIA55.KwotaB = (decimal)dt.Rows[0]["B44"];
                }
                indpoz = 44;
                zWKIA55.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajaca((byte)indpoz, GuidSpr);

                XMLSprFin.ZestZmianWKapitaleJednostkaInna_IA_5_5_A zWKIA55a = new XMLSprFin.ZestZmianWKapitaleJednostkaInna_IA_5_5_A();
                if (dt.Rows[0]["K45"] != System.DBNull.Value) {
                    zWKIA55a.KwotaA = (decimal)dt.Rows[0]["K45"];
                }
                if (dt.Rows[0]["B45"] != System.DBNull.Value) {
                    zWKIA55a.KwotaB = (decimal)dt.Rows[0]["B45"];
                }
                indpoz = 45;
                zWKIA55a.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajaca((byte)indpoz, GuidSpr);

                // The leaf under IA_5_5_A reads column pair 46.
                zWKwp = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K46"] != System.DBNull.Value) {
                    zWKwp.KwotaA = (decimal)dt.Rows[0]["K46"];
                }
                if (dt.Rows[0]["B46"] != System.DBNull.Value) {
                    zWKwp.KwotaB = (decimal)dt.Rows[0]["B46"];
                }
                zWKIA55a.ZestZmianWKapitaleJednostkaInna_IA_5_5_A_1 = zWKwp;
                indpoz = 46;
                zWKIA55a.PozycjaUszczegolawiajaca_2 = PozycjaUszczegolawiajaca((byte)indpoz, GuidSpr);

                zWKIA55.ZestZmianWKapitaleJednostkaInna_IA_5_5_A = zWKIA55a;

                // Part B of IA_5_5 reads column pair 47. Its details go to slot _3 of zWKIA55.
                zWKwp = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K47"] != System.DBNull.Value) {
                    zWKwp.KwotaA = (decimal)dt.Rows[0]["K47"];
                }
                if (dt.Rows[0]["B47"] != System.DBNull.Value) {
                    zWKwp.KwotaB = (decimal)dt.Rows[0]["B47"];
                }
                zWKIA55.ZestZmianWKapitaleJednostkaInna_IA_5_5_B = zWKwp;
                indpoz = 47;
                zWKIA55.PozycjaUszczegolawiajaca_3 = PozycjaUszczegolawiajaca((byte)indpoz, GuidSpr);

                zWKIA5.ZestZmianWKapitaleJednostkaInna_IA_5_5 = zWKIA55;

                // The last two IA_5 leaves, positions 48 and 49, fill detail slots _7 and _8 of
                // zWKIA5.
                zWKwp = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K48"] != System.DBNull.Value) {
                    zWKwp.KwotaA = (decimal)dt.Rows[0]["K48"];
                }
                if (dt.Rows[0]["B48"] != System.DBNull.Value) {
                    zWKwp.KwotaB = (decimal)dt.Rows[0]["B48"];
                }
                zWKIA5.ZestZmianWKapitaleJednostkaInna_IA_5_6 = zWKwp;
                indpoz = 48;
                zWKIA5.PozycjaUszczegolawiajaca_7 = PozycjaUszczegolawiajaca((byte)indpoz, GuidSpr);

                zWKwp = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K49"] != System.DBNull.Value) {
                    zWKwp.KwotaA = (decimal)dt.Rows[0]["K49"];
                }
                if (dt.Rows[0]["B49"] != System.DBNull.Value) {
                    zWKwp.KwotaB = (decimal)dt.Rows[0]["B49"];
                }
                zWKIA5.ZestZmianWKapitaleJednostkaInna_IA_5_7 = zWKwp;
                indpoz = 49;
                zWKIA5.PozycjaUszczegolawiajaca_8 = PozycjaUszczegolawiajaca((byte)indpoz, GuidSpr);

                // IA_5 is attached to IA only after all seven of its children are set.
                zWKIA.ZestZmianWKapitaleJednostkaInna_IA_5 = zWKIA5;

                // IA_6 has amounts from column 50 and three leaves, A, B and C, from columns 51 to
                // 53.
                XMLSprFin.ZestZmianWKapitaleJednostkaInna_IA_6 zWKIA6 = new XMLSprFin.ZestZmianWKapitaleJednostkaInna_IA_6();
                if (dt.Rows[0]["K50"] != System.DBNull.Value) {
                    zWKIA6.KwotaA = (decimal)dt.Rows[0]["K50"];
                }
                if (dt.Rows[0]["B50"] != System.DBNull.Value) {
                    zWKIA6.KwotaB = (decimal)dt.Rows[0]["B50"];
                }
                indpoz = 50;
                zWKIA6.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajaca((byte)indpoz, GuidSpr);

                // Leaf A of IA_6 reads column pair 51.
                zWKwp = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K51"] != System.DBNull.Value) {
                    zWKwp.KwotaA = (decimal)dt.Rows[0]["K51"];
                }
                if (dt.Rows[0]["B51"] != System.DBNull.Value) {
                    zWKwp.KwotaB = (decimal)dt.Rows[0]["B51"];
                }
                zWKIA6.ZestZmianWKapitaleJednostkaInna_IA_6_A = zWKwp;
                indpoz = 51;
                zWKIA6.PozycjaUszczegolawiajaca_2 = PozycjaUszczegolawiajaca((byte)indpoz, GuidSpr);

                // Leaf B of IA_6 reads column pair 52.
                zWKwp = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K52"] != System.DBNull.Value) {
                    zWKwp.KwotaA = (decimal)dt.Rows[0]["K52"];
                }
                if (dt.Rows[0]["B52"] != System.DBNull.Value) {
                    zWKwp.KwotaB = (decimal)dt.Rows[0]["B52"];
                }
                zWKIA6.ZestZmianWKapitaleJednostkaInna_IA_6_B = zWKwp;
                indpoz = 52;
                zWKIA6.PozycjaUszczegolawiajaca_3 = PozycjaUszczegolawiajaca((byte)indpoz, GuidSpr);

                // Leaf C of IA_6 reads column pair 53, the last position inside IA.
                zWKwp = new XMLSprFin.KwotyPozycji();
                if (dt.Rows[0]["K53"] != System.DBNull.Value) {
                    zWKwp.KwotaA = (decimal)dt.Rows[0]["K53"];
                }
                if (dt.Rows[0]["B53"] != System.DBNull.Value) {
                    zWKwp.KwotaB = (decimal)dt.Rows[0]["B53"];
                }
                zWKIA6.ZestZmianWKapitaleJednostkaInna_IA_6_C = zWKwp;
                indpoz = 53;
                zWKIA6.PozycjaUszczegolawiajaca_4 = PozycjaUszczegolawiajaca((byte)indpoz, GuidSpr);


                zWKIA.ZestZmianWKapitaleJednostkaInna_IA_6 = zWKIA6;

                // IA goes onto the root once all six branches are in.
                zWK.ZestZmianWKapitaleJednostkaInna_IA = zWKIA;

                //II
                zWKwp = new XMLSprFin.KwotyPozycji();
                // II and III are leaves placed directly on the root. Their details (positions 54
                // and 55) go to root slots _4 and _5.
                if (dt.Rows[0]["K54"] != System.DBNull.Value) {
                    zWKwp.KwotaA = (decimal)dt.Rows[0]["K54"];
                }
                if (dt.Rows[0]["B54"] != System.DBNull.Value) {
                    zWKwp.KwotaB = (decimal)dt.Rows[0]["B54"];
                }
                zWK.ZestZmianWKapitaleJednostkaInna_II = zWKwp;
                indpoz = 54;
                zWK.PozycjaUszczegolawiajaca_4 = PozycjaUszczegolawiajaca((byte)indpoz, GuidSpr);

                //III
                zWKwp = new XMLSprFin.KwotyPozycji();
                // Column pair 55 is the last one read from the procedure's row.
                if (dt.Rows[0]["K55"] != System.DBNull.Value) {
                    zWKwp.KwotaA = (decimal)dt.Rows[0]["K55"];
                }
                if (dt.Rows[0]["B55"] != System.DBNull.Value) {
                    zWKwp.KwotaB = (decimal)dt.Rows[0]["B55"];
                }
                zWK.ZestZmianWKapitaleJednostkaInna_III = zWKwp;
                indpoz = 55;
                zWK.PozycjaUszczegolawiajaca_5 = PozycjaUszczegolawiajaca((byte)indpoz, GuidSpr);

                // The finished root is published only here, so jednostkaInna.ZWK never refers to a
                // tree this call has only partly filled. It also stays unchanged when the
                // procedure returned nothing or a step above threw.
                jednostkaInna.ZWK = zWK;
            }
        }
    }
}
