/*
 * Fills the income-statement part of a small-entity financial report object from database results,
 * in one of two layouts chosen by wersja: 0 for the cost-of-sales variant and 1 for the
 * comparative variant. For the chosen variant, ZapiszRZiS2 first looks up a previously stored set
 * in fkrZest_n. Depending on InnyOkres(), the Blokada flag and the user's answer, it then passes
 * either that set's UID or Null to fkr_SprPodst. The procedure's first result row is copied column
 * by column, Kn into KwotaA and Bn into KwotaB, into a tree of section objects. Both queries write
 * into the shared dt field, so each result must be read before the next call replaces it, and the
 * finished object is stored in jednostkaMala.
 */
using FastReport;
using FastReport.Barcode;
using FastReport.Data;
using FastReport.Export.Csv;
using FastReport.Export.Email;
using FastReport.Export.Pdf;
using FastReport.Export.RichText;
using FastReport.Export.Xml;
using FastReport.Preview;
using FastReport.Utils;
using System;
using System.IO.Compression;
using System.Runtime;
using System.Windows.Forms;
using norneVia;
using lanroVio;
namespace P88_FK
{
    public partial class F_SprawozdaniaXML : Form
    {
        /// <summary>
        /// Builds one RZISJM and always assigns it to jednostkaMala.RZiSJednostkaMala at the end.
        /// This happens even when neither branch runs (wersja other than 0 or 1) or the procedure
        /// returns no row, and in those cases this method sets neither RZiSKalk nor RZiSPor. The
        /// two branches differ in the set number passed (2 or 3), the column count read (26 or 35)
        /// and the shape of the section tree.
        /// </summary>
        private void ZapiszRZiS2(short wersja)
        {
            // Result container; because wersja has one value per call, each call fills at most one
            // of its two variant properties.
            XMLSprFinMala.RZISJM xJednostka = new XMLSprFinMala.RZISJM();
            // Reused variable for leaf positions; a new instance is created before every leaf, so
            // each section property gets its own object rather than sharing one.
            DefTypSprFin.KwotyPozycji xKwoty;

            // Checkbox states become the bytes 0 or 1 because they are concatenated straight into
            // the procedure call text, where a bool would print as True or False.
            Byte iZatw = 0, iBezBZ = 0;
            if (chZatw.Checked) { iZatw = 1; }
            if (chBZ.Checked) { iBezBZ = 1; }

            // Empty means no stored set was chosen. It is rendered as the SQL word Null in the
            // procedure call, otherwise as the GUID text in single quotes.
            Guid skladUID = Guid.Empty;
            if (wersja == 0)
            {
                // Root of the cost-of-sales tree; it is created before the lookup but attached to
                // xJednostka only if the procedure returns a row.
                XMLSprFinMala.RZiSKalk xSekcja = new XMLSprFinMala.RZiSKalk();
                // Looks up a saved set 2 for this unit, year and period. dt is a form field, not a
                // local, so the procedure call below overwrites it and the UID must be taken
                // first. Single quotes in text values are doubled, so O'K is sent as 'O''K', and
                // null becomes an empty string. Only the first row is read if several match.
                lanroVio.CommonInfo.OpenSQLDataTable("SELECT UID,DataK, OkrSprB,TylkoZatw,BezBZ,Blokada FROM fkrZest_n \r\n                WHERE (Zestawienie = 2) AND (JK = " + _JK.ToString() + ") AND (RokObr = '" + (_RokObr ?? "").Replace("'", "''") + "') AND (OkrSpr = '" + (_OkrSpr ?? "").Replace("'", "''") + "')", out dt);
                if (dt.Rows.Count > 0)
                {
                    // Three outcomes set skladUID: when InnyOkres() returns false, the stored UID
                    // is used without asking. When it returns true and the set is blocked, the
                    // user is only warned and the stored UID is still used. When it returns true
                    // and the set is not blocked, the user decides.
                    if (InnyOkres())
                    {
                        // The unboxing cast needs Blokada to hold a bit value; a DBNull in that
                        // column would throw InvalidCastException.
                        if ((Boolean)dt.Rows[0]["Blokada"] == true)
                        {
                            // The message box has only an OK button, so the user cannot change
                            // what happens next.
                            System.Windows.Forms.MessageBox.Show(F_SprawozdaniaXML.infSprawozdanieNalInneParBlok, "Rachunek zysków i strat (wariant kalkulacyjny)", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                            // For a blocked set there is no choice: the stored UID is kept
                            // whatever the message says.
                            skladUID = (Guid)dt.Rows[0]["UID"];
                        }
                        else if (System.Windows.Forms.MessageBox.Show(F_SprawozdaniaXML.infSprawozdanieNalInnePar, "Rachunek zysków i strat (wariant kalkulacyjny)", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                        {
                            // Answering No keeps the stored UID, and No is the default button, so
                            // Enter picks it. Yes leaves skladUID Empty, so the procedure is
                            // called with Null instead.
                            skladUID = (Guid)dt.Rows[0]["UID"];
                        }
                    }
                    else
                    {
                        // No prompt on this path: the stored set is used directly.
                        skladUID = (Guid)dt.Rows[0]["UID"];
                    }
                }
                // The lookup used _OkrSpr, while this call passes _OkrSprP as its fifth argument.
                // The date from dtpDataDo is written as eight digits, yyyyMMdd. With chZatw
                // checked, chBZ unchecked and no stored set, the text ends in ,1,2,1,Null,0,0:
                // iZatw, two fixed values, Null for skladUID, a fixed 0, then iBezBZ.
                lanroVio.CommonInfo.OpenSQLDataTable("exec fkr_SprPodst 2," + _JK + ",'" + (_RokObr ?? "").Replace("'", "''") + "','" + ((DateTime)dtpDataDo.Value).ToString("yyyyMMdd") + "','" + (_OkrSprP ?? "").Replace("'", "''") + "'," + iZatw + ",2,1," + (skladUID == Guid.Empty ? "Null" : "'" + skladUID.ToString() + "'") + ",0," + iBezBZ, out dt);
                // With an empty result, RZiSKalk stays unset, and the method still stores
                // xJednostka at its end.
                if (dt.Rows.Count > 0)
                {
                    // Mapping rule for this block: column Kn fills KwotaA and Bn fills KwotaB of
                    // the same position. n runs in depth-first order of the tree, each parent
                    // before its children, so adding a position shifts every later n. A DBNull
                    // leaves that field as KwotyPozycji initialises it. The (decimal) unboxing
                    // needs the column to arrive as decimal; a double or int value would throw
                    // InvalidCastException.
                    xKwoty = new DefTypSprFin.KwotyPozycji();
                    // The K and B checks are independent: K1 may be DBNull while B1 holds a value,
                    // leaving only KwotaB set on that position.
                    if (dt.Rows[0]["K1"] != System.DBNull.Value) { xKwoty.KwotaA = (decimal)dt.Rows[0]["K1"]; }
                    if (dt.Rows[0]["B1"] != System.DBNull.Value) { xKwoty.KwotaB = (decimal)dt.Rows[0]["B1"]; }
                    xSekcja.A = xKwoty;

                    xKwoty = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K2"] != System.DBNull.Value) { xKwoty.KwotaA = (decimal)dt.Rows[0]["K2"]; }
                    if (dt.Rows[0]["B2"] != System.DBNull.Value) { xKwoty.KwotaB = (decimal)dt.Rows[0]["B2"]; }
                    xSekcja.B = xKwoty;

                    xKwoty = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K3"] != System.DBNull.Value) { xKwoty.KwotaA = (decimal)dt.Rows[0]["K3"]; }
                    if (dt.Rows[0]["B3"] != System.DBNull.Value) { xKwoty.KwotaB = (decimal)dt.Rows[0]["B3"]; }
                    xSekcja.C = xKwoty;

                    xKwoty = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K4"] != System.DBNull.Value) { xKwoty.KwotaA = (decimal)dt.Rows[0]["K4"]; }
                    if (dt.Rows[0]["B4"] != System.DBNull.Value) { xKwoty.KwotaB = (decimal)dt.Rows[0]["B4"]; }
                    xSekcja.D = xKwoty;

                    xKwoty = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K5"] != System.DBNull.Value) { xKwoty.KwotaA = (decimal)dt.Rows[0]["K5"]; }
                    if (dt.Rows[0]["B5"] != System.DBNull.Value) { xKwoty.KwotaB = (decimal)dt.Rows[0]["B5"]; }
                    xSekcja.E = xKwoty;

                    // A section that has children uses its own type. That type carries the
                    // section's total directly in KwotaA/KwotaB (here K6/B6) and holds child
                    // properties, while childless sections use KwotyPozycji.
                    XMLSprFinMala.RZiSKalk_F xSekcjaF = new XMLSprFinMala.RZiSKalk_F();
                    if (dt.Rows[0]["K6"] != System.DBNull.Value) { xSekcjaF.KwotaA = (decimal)dt.Rows[0]["K6"]; }
                    if (dt.Rows[0]["B6"] != System.DBNull.Value) { xSekcjaF.KwotaB = (decimal)dt.Rows[0]["B6"]; }

                    xKwoty = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K7"] != System.DBNull.Value) { xKwoty.KwotaA = (decimal)dt.Rows[0]["K7"]; }
                    if (dt.Rows[0]["B7"] != System.DBNull.Value) { xKwoty.KwotaB = (decimal)dt.Rows[0]["B7"]; }
                    // F_1 is read from K7/B7, immediately after its parent's K6/B6, as the
                    // depth-first order requires.
                    xSekcjaF.F_1 = xKwoty;

                    xSekcja.F = xSekcjaF;

                    // G follows the same shape as F: G's total comes from K8/B8 and G_1 from
                    // K9/B9.
                    XMLSprFinMala.RZiSKalk_G xSekcjaG = new XMLSprFinMala.RZiSKalk_G();
                    if (dt.Rows[0]["K8"] != System.DBNull.Value) { xSekcjaG.KwotaA = (decimal)dt.Rows[0]["K8"]; }
                    if (dt.Rows[0]["B8"] != System.DBNull.Value) { xSekcjaG.KwotaB = (decimal)dt.Rows[0]["B8"]; }

                    xKwoty = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K9"] != System.DBNull.Value) { xKwoty.KwotaA = (decimal)dt.Rows[0]["K9"]; }
                    if (dt.Rows[0]["B9"] != System.DBNull.Value) { xKwoty.KwotaB = (decimal)dt.Rows[0]["B9"]; }
                    xSekcjaG.G_1 = xKwoty;

                    xSekcja.G = xSekcjaG;

                    // H goes two levels deep. H's total is K10; H_I is K11 with H_I_1 in K12; H_II
                    // is K13 with H_II_1 in K14; H_III is K15 with H_III_1 in K16; H_IV is the
                    // leaf in K17.
                    XMLSprFinMala.RZiSKalk_H xSekcjaH = new XMLSprFinMala.RZiSKalk_H();
                    if (dt.Rows[0]["K10"] != System.DBNull.Value) { xSekcjaH.KwotaA = (decimal)dt.Rows[0]["K10"]; }
                    if (dt.Rows[0]["B10"] != System.DBNull.Value) { xSekcjaH.KwotaB = (decimal)dt.Rows[0]["B10"]; }

                    XMLSprFinMala.RZiSKalk_H_I xSekcjaHI = new XMLSprFinMala.RZiSKalk_H_I();
                    if (dt.Rows[0]["K11"] != System.DBNull.Value) { xSekcjaHI.KwotaA = (decimal)dt.Rows[0]["K11"]; }
                    if (dt.Rows[0]["B11"] != System.DBNull.Value) { xSekcjaHI.KwotaB = (decimal)dt.Rows[0]["B11"]; }

                    xKwoty = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K12"] != System.DBNull.Value) { xKwoty.KwotaA = (decimal)dt.Rows[0]["K12"]; }
                    if (dt.Rows[0]["B12"] != System.DBNull.Value) { xKwoty.KwotaB = (decimal)dt.Rows[0]["B12"]; }
                    xSekcjaHI.H_I_1 = xKwoty;

                    xSekcjaH.H_I = xSekcjaHI;


                    XMLSprFinMala.RZiSKalk_H_II xSekcjaHII = new XMLSprFinMala.RZiSKalk_H_II();
                    if (dt.Rows[0]["K13"] != System.DBNull.Value) { xSekcjaHII.KwotaA = (decimal)dt.Rows[0]["K13"]; }
                    if (dt.Rows[0]["B13"] != System.DBNull.Value) { xSekcjaHII.KwotaB = (decimal)dt.Rows[0]["B13"]; }

                    xKwoty = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K14"] != System.DBNull.Value) { xKwoty.KwotaA = (decimal)dt.Rows[0]["K14"]; }
                    if (dt.Rows[0]["B14"] != System.DBNull.Value) { xKwoty.KwotaB = (decimal)dt.Rows[0]["B14"]; }
                    xSekcjaHII.H_II_1 = xKwoty;
                    xSekcjaH.H_II = xSekcjaHII;


                    XMLSprFinMala.RZiSKalk_H_III xSekcjaHIII = new XMLSprFinMala.RZiSKalk_H_III();
                    if (dt.Rows[0]["K15"] != System.DBNull.Value) { xSekcjaHIII.KwotaA = (decimal)dt.Rows[0]["K15"]; }
                    if (dt.Rows[0]["B15"] != System.DBNull.Value) { xSekcjaHIII.KwotaB = (decimal)dt.Rows[0]["B15"]; }

                    xKwoty = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K16"] != System.DBNull.Value) { xKwoty.KwotaA = (decimal)dt.Rows[0]["K16"]; }
                    if (dt.Rows[0]["B16"] != System.DBNull.Value) { xKwoty.KwotaB = (decimal)dt.Rows[0]["B16"]; }
                    xSekcjaHIII.H_III_1 = xKwoty;
                    xSekcjaH.H_III = xSekcjaHIII;

                    xKwoty = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K17"] != System.DBNull.Value) { xKwoty.KwotaA = (decimal)dt.Rows[0]["K17"]; }
                    if (dt.Rows[0]["B17"] != System.DBNull.Value) { xKwoty.KwotaB = (decimal)dt.Rows[0]["B17"]; }
                    xSekcjaH.H_IV = xKwoty;

                    xSekcja.H = xSekcjaH;


                    XMLSprFinMala.RZiSKalk_I xSekcjaI = new XMLSprFinMala.RZiSKalk_I();
                    if (dt.Rows[0]["K18"] != System.DBNull.Value) { xSekcjaI.KwotaA = (decimal)dt.Rows[0]["K18"]; }
                    if (dt.Rows[0]["B18"] != System.DBNull.Value) { xSekcjaI.KwotaB = (decimal)dt.Rows[0]["B18"]; }

                    XMLSprFinMala.RZiSKalk_I_I xSekcjaII = new XMLSprFinMala.RZiSKalk_I_I();
                    if (dt.Rows[0]["K19"] != System.DBNull.Value) { xSekcjaII.KwotaA = (decimal)dt.Rows[0]["K19"]; }
                    if (dt.Rows[0]["B19"] != System.DBNull.Value) { xSekcjaII.KwotaB = (decimal)dt.Rows[0]["B19"]; }

                    xKwoty = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K20"] != System.DBNull.Value) { xKwoty.KwotaA = (decimal)dt.Rows[0]["K20"]; }
                    if (dt.Rows[0]["B20"] != System.DBNull.Value) { xKwoty.KwotaB = (decimal)dt.Rows[0]["B20"]; }
                    xSekcjaII.I_I_1 = xKwoty;

                    xSekcjaI.I_I = xSekcjaII;

                    XMLSprFinMala.RZiSKalk_I_II xSekcjaIII = new XMLSprFinMala.RZiSKalk_I_II();
                    if (dt.Rows[0]["K21"] != System.DBNull.Value) { xSekcjaIII.KwotaA = (decimal)dt.Rows[0]["K21"]; }
                    if (dt.Rows[0]["B21"] != System.DBNull.Value) { xSekcjaIII.KwotaB = (decimal)dt.Rows[0]["B21"]; }

                    xKwoty = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K22"] != System.DBNull.Value) { xKwoty.KwotaA = (decimal)dt.Rows[0]["K22"]; }
                    if (dt.Rows[0]["B22"] != System.DBNull.Value) { xKwoty.KwotaB = (decimal)dt.Rows[0]["B22"]; }
                    xSekcjaIII.I_II_1 = xKwoty;
                    xSekcjaI.I_II = xSekcjaIII;

                    xKwoty = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K23"] != System.DBNull.Value) { xKwoty.KwotaA = (decimal)dt.Rows[0]["K23"]; }
                    if (dt.Rows[0]["B23"] != System.DBNull.Value) { xKwoty.KwotaB = (decimal)dt.Rows[0]["B23"]; }
                    xSekcjaI.I_III = xKwoty;

                    xSekcja.I = xSekcjaI;

                    // J, K and L are leaves read from K24–K26, the last columns this variant
                    // reads; any further columns in the row are ignored.
                    xKwoty = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K24"] != System.DBNull.Value) { xKwoty.KwotaA = (decimal)dt.Rows[0]["K24"]; }
                    if (dt.Rows[0]["B24"] != System.DBNull.Value) { xKwoty.KwotaB = (decimal)dt.Rows[0]["B24"]; }
                    xSekcja.J = xKwoty;

                    xKwoty = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K25"] != System.DBNull.Value) { xKwoty.KwotaA = (decimal)dt.Rows[0]["K25"]; }
                    if (dt.Rows[0]["B25"] != System.DBNull.Value) { xKwoty.KwotaB = (decimal)dt.Rows[0]["B25"]; }
                    xSekcja.K = xKwoty;

                    xKwoty = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K26"] != System.DBNull.Value) { xKwoty.KwotaA = (decimal)dt.Rows[0]["K26"]; }
                    if (dt.Rows[0]["B26"] != System.DBNull.Value) { xKwoty.KwotaB = (decimal)dt.Rows[0]["B26"]; }
                    xSekcja.L = xKwoty;

                    // Reached only when the procedure returned a row, so RZiSKalk is either fully
                    // built or not set at all.
                    xJednostka.RZiSKalk = xSekcja;
                }
            }

            // Resets the choice so the comparative branch starts from Empty, whatever was assigned
            // above.
            skladUID = Guid.Empty;
            if (wersja == 1)
            {
                // Root of the comparative tree; it is attached to xJednostka only if the procedure
                // below returns a row.
                XMLSprFinMala.RZiSPor xSekcja = new XMLSprFinMala.RZiSPor();
                // Same lookup as in the cost-of-sales branch but for set 3; its result again lands
                // in the shared dt and is replaced by the procedure call.
                lanroVio.CommonInfo.OpenSQLDataTable("SELECT UID,DataK, OkrSprB,TylkoZatw,BezBZ,Blokada FROM fkrZest_n \r\n                WHERE (Zestawienie = 3) AND (JK = " + _JK.ToString() + ") AND (RokObr = '" + (_RokObr ?? "").Replace("'", "''") + "') AND (OkrSpr = '" + (_OkrSpr ?? "").Replace("'", "''") + "')", out dt);
                if (dt.Rows.Count > 0)
                {
                    // Same three-way decision as the cost-of-sales branch, with the comparative
                    // variant's caption on both messages.
                    if (InnyOkres())
                    {
                        if ((Boolean)dt.Rows[0]["Blokada"] == true)
                        {
                            System.Windows.Forms.MessageBox.Show(F_SprawozdaniaXML.infSprawozdanieNalInneParBlok, "Rachunek zysków i strat (wariant porównawczy)", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                            skladUID = (Guid)dt.Rows[0]["UID"];
                        }
                        else if (System.Windows.Forms.MessageBox.Show(F_SprawozdaniaXML.infSprawozdanieNalInnePar, "Rachunek zysków i strat (wariant porównawczy)", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                        {
                            // As before, No keeps the stored UID and is the default button; Yes
                            // leaves skladUID Empty, so Null is sent.
                            skladUID = (Guid)dt.Rows[0]["UID"];
                        }
                    }
                    else
                    {
                        skladUID = (Guid)dt.Rows[0]["UID"];
                    }

                }
                // The call has the same argument layout as the cost-of-sales call. Only the set
                // number and the chosen skladUID differ between the two.
                lanroVio.CommonInfo.OpenSQLDataTable("exec fkr_SprPodst 3," + _JK + ",'" + (_RokObr ?? "").Replace("'", "''") + "','" + ((DateTime)dtpDataDo.Value).ToString("yyyyMMdd") + "','" + (_OkrSprP ?? "").Replace("'", "''") + "'," + iZatw + ",2,1," + (skladUID == Guid.Empty ? "Null" : "'" + skladUID.ToString() + "'") + ",0," + iBezBZ, out dt);
                // With an empty result, RZiSPor stays unset.
                if (dt.Rows.Count > 0)
                {
                    // The comparative variant reads K1–K35 in the same depth-first order: A's
                    // total is K1, and its leaves A_I–A_III are K2–K4.
                    XMLSprFinMala.RZiSPor_A xSekcjaA = new XMLSprFinMala.RZiSPor_A();
                    if (dt.Rows[0]["K1"] != System.DBNull.Value) { xSekcjaA.KwotaA = (decimal)dt.Rows[0]["K1"]; }
                    if (dt.Rows[0]["B1"] != System.DBNull.Value) { xSekcjaA.KwotaB = (decimal)dt.Rows[0]["B1"]; }

                    xKwoty = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K2"] != System.DBNull.Value) { xKwoty.KwotaA = (decimal)dt.Rows[0]["K2"]; }
                    if (dt.Rows[0]["B2"] != System.DBNull.Value) { xKwoty.KwotaB = (decimal)dt.Rows[0]["B2"]; }
                    xSekcjaA.A_I = xKwoty;

                    xKwoty = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K3"] != System.DBNull.Value) { xKwoty.KwotaA = (decimal)dt.Rows[0]["K3"]; }
                    if (dt.Rows[0]["B3"] != System.DBNull.Value) { xKwoty.KwotaB = (decimal)dt.Rows[0]["B3"]; }
                    xSekcjaA.A_II = xKwoty;

                    xKwoty = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K4"] != System.DBNull.Value) { xKwoty.KwotaA = (decimal)dt.Rows[0]["K4"]; }
                    if (dt.Rows[0]["B4"] != System.DBNull.Value) { xKwoty.KwotaB = (decimal)dt.Rows[0]["B4"]; }
                    xSekcjaA.A_III = xKwoty;

                    xSekcja.A = xSekcjaA;

                    // B's total is K5, and its leaves B_I–B_IV are K6–K9. Then B_V is K10 with
                    // B_V_1 in K11, and B_VI is K12 with B_VI_1 in K13.
                    XMLSprFinMala.RZiSPor_B xSekcjaB = new XMLSprFinMala.RZiSPor_B();
                    if (dt.Rows[0]["K5"] != System.DBNull.Value) { xSekcjaB.KwotaA = (decimal)dt.Rows[0]["K5"]; }
                    if (dt.Rows[0]["B5"] != System.DBNull.Value) { xSekcjaB.KwotaB = (decimal)dt.Rows[0]["B5"]; }

                    xKwoty = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K6"] != System.DBNull.Value) { xKwoty.KwotaA = (decimal)dt.Rows[0]["K6"]; }
                    if (dt.Rows[0]["B6"] != System.DBNull.Value) { xKwoty.KwotaB = (decimal)dt.Rows[0]["B6"]; }
                    xSekcjaB.B_I = xKwoty;

                    xKwoty = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K7"] != System.DBNull.Value) { xKwoty.KwotaA = (decimal)dt.Rows[0]["K7"]; }
                    if (dt.Rows[0]["B7"] != System.DBNull.Value) { xKwoty.KwotaB = (decimal)dt.Rows[0]["B7"]; }
                    xSekcjaB.B_II = xKwoty;

                    xKwoty = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K8"] != System.DBNull.Value) { xKwoty.KwotaA = (decimal)dt.Rows[0]["K8"]; }
                    if (dt.Rows[0]["B8"] != System.DBNull.Value) { xKwoty.KwotaB = (decimal)dt.Rows[0]["B8"]; }
                    xSekcjaB.B_III = xKwoty;

                    xKwoty = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K9"] != System.DBNull.Value) { xKwoty.KwotaA = (decimal)dt.Rows[0]["K9"]; }
                    if (dt.Rows[0]["B9"] != System.DBNull.Value) { xKwoty.KwotaB = (decimal)dt.Rows[0]["B9"]; }
                    xSekcjaB.B_IV = xKwoty;

                    XMLSprFinMala.RZiSPor_B_V xSekcjaBV = new XMLSprFinMala.RZiSPor_B_V();
                    if (dt.Rows[0]["K10"] != System.DBNull.Value) { xSekcjaBV.KwotaA = (decimal)dt.Rows[0]["K10"]; }
                    if (dt.Rows[0]["B10"] != System.DBNull.Value) { xSekcjaBV.KwotaB = (decimal)dt.Rows[0]["B10"]; }

                    xKwoty = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K11"] != System.DBNull.Value) { xKwoty.KwotaA = (decimal)dt.Rows[0]["K11"]; }
                    if (dt.Rows[0]["B11"] != System.DBNull.Value) { xKwoty.KwotaB = (decimal)dt.Rows[0]["B11"]; }
                    xSekcjaBV.B_V_1 = xKwoty;

                    xSekcjaB.B_V = xSekcjaBV;

                    XMLSprFinMala.RZiSPor_B_VI xSekcjaBVI = new XMLSprFinMala.RZiSPor_B_VI();
                    if (dt.Rows[0]["K12"] != System.DBNull.Value) { xSekcjaBVI.KwotaA = (decimal)dt.Rows[0]["K12"]; }
                    if (dt.Rows[0]["B12"] != System.DBNull.Value) { xSekcjaBVI.KwotaB = (decimal)dt.Rows[0]["B12"]; }

                    xKwoty = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K13"] != System.DBNull.Value) { xKwoty.KwotaA = (decimal)dt.Rows[0]["K13"]; }
                    if (dt.Rows[0]["B13"] != System.DBNull.Value) { xKwoty.KwotaB = (decimal)dt.Rows[0]["B13"]; }
                    xSekcjaBVI.B_VI_1 = xKwoty;

                    xSekcjaB.B_VI = xSekcjaBVI;

                    xSekcja.B = xSekcjaB;


                    // C is a plain leaf in K14. D follows with its total in K15 and D_1 in K16,
                    // and E with its total in K17 and E_1 in K18.
                    xKwoty = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K14"] != System.DBNull.Value) { xKwoty.KwotaA = (decimal)dt.Rows[0]["K14"]; }
                    if (dt.Rows[0]["B14"] != System.DBNull.Value) { xKwoty.KwotaB = (decimal)dt.Rows[0]["B14"]; }
                    xSekcja.C = xKwoty;

                    XMLSprFinMala.RZiSPor_D xSekcjaD = new XMLSprFinMala.RZiSPor_D();
                    if (dt.Rows[0]["K15"] != System.DBNull.Value) { xSekcjaD.KwotaA = (decimal)dt.Rows[0]["K15"]; }
                    if (dt.Rows[0]["B15"] != System.DBNull.Value) { xSekcjaD.KwotaB = (decimal)dt.Rows[0]["B15"]; }

                    xKwoty = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K16"] != System.DBNull.Value) { xKwoty.KwotaA = (decimal)dt.Rows[0]["K16"]; }
                    if (dt.Rows[0]["B16"] != System.DBNull.Value) { xKwoty.KwotaB = (decimal)dt.Rows[0]["B16"]; }
                    xSekcjaD.D_1 = xKwoty;

                    xSekcja.D = xSekcjaD;

                    XMLSprFinMala.RZiSPor_E xSekcjaE = new XMLSprFinMala.RZiSPor_E();
                    if (dt.Rows[0]["K17"] != System.DBNull.Value) { xSekcjaE.KwotaA = (decimal)dt.Rows[0]["K17"]; }
                    if (dt.Rows[0]["B17"] != System.DBNull.Value) { xSekcjaE.KwotaB = (decimal)dt.Rows[0]["B17"]; }

                    xKwoty = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K18"] != System.DBNull.Value) { xKwoty.KwotaA = (decimal)dt.Rows[0]["K18"]; }
                    if (dt.Rows[0]["B18"] != System.DBNull.Value) { xKwoty.KwotaB = (decimal)dt.Rows[0]["B18"]; }
                    xSekcjaE.E_1 = xKwoty;

                    xSekcja.E = xSekcjaE;

                    // F's total is K19; F_I is K20 with F_I_1 in K21; F_II is K22 with F_II_1 in
                    // K23; F_III is K24 with F_III_1 in K25; F_IV is the leaf in K26. The locals
                    // xSekcjaI, xSekcjaII and xSekcjaIII hold F's subsections here, not section I.
                    XMLSprFinMala.RZiSPor_F xSekcjaF = new XMLSprFinMala.RZiSPor_F();
                    if (dt.Rows[0]["K19"] != System.DBNull.Value) { xSekcjaF.KwotaA = (decimal)dt.Rows[0]["K19"]; }
                    if (dt.Rows[0]["B19"] != System.DBNull.Value) { xSekcjaF.KwotaB = (decimal)dt.Rows[0]["B19"]; }

                    XMLSprFinMala.RZiSPor_F_I xSekcjaI = new XMLSprFinMala.RZiSPor_F_I();
                    if (dt.Rows[0]["K20"] != System.DBNull.Value) { xSekcjaI.KwotaA = (decimal)dt.Rows[0]["K20"]; }
                    if (dt.Rows[0]["B20"] != System.DBNull.Value) { xSekcjaI.KwotaB = (decimal)dt.Rows[0]["B20"]; }

                    xKwoty = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K21"] != System.DBNull.Value) { xKwoty.KwotaA = (decimal)dt.Rows[0]["K21"]; }
                    if (dt.Rows[0]["B21"] != System.DBNull.Value) { xKwoty.KwotaB = (decimal)dt.Rows[0]["B21"]; }
                    xSekcjaI.F_I_1 = xKwoty;

                    xSekcjaF.F_I = xSekcjaI;


                    XMLSprFinMala.RZiSPor_F_II xSekcjaII = new XMLSprFinMala.RZiSPor_F_II();
                    if (dt.Rows[0]["K22"] != System.DBNull.Value) { xSekcjaII.KwotaA = (decimal)dt.Rows[0]["K22"]; }
                    if (dt.Rows[0]["B22"] != System.DBNull.Value) { xSekcjaII.KwotaB = (decimal)dt.Rows[0]["B22"]; }

                    xKwoty = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K23"] != System.DBNull.Value) { xKwoty.KwotaA = (decimal)dt.Rows[0]["K23"]; }
                    if (dt.Rows[0]["B23"] != System.DBNull.Value) { xKwoty.KwotaB = (decimal)dt.Rows[0]["B23"]; }
                    xSekcjaII.F_II_1 = xKwoty;

                    xSekcjaF.F_II = xSekcjaII;

                    XMLSprFinMala.RZiSPor_F_III xSekcjaIII = new XMLSprFinMala.RZiSPor_F_III();
                    if (dt.Rows[0]["K24"] != System.DBNull.Value) { xSekcjaIII.KwotaA = (decimal)dt.Rows[0]["K24"]; }
                    if (dt.Rows[0]["B24"] != System.DBNull.Value) { xSekcjaIII.KwotaB = (decimal)dt.Rows[0]["B24"]; }

                    xKwoty = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K25"] != System.DBNull.Value) { xKwoty.KwotaA = (decimal)dt.Rows[0]["K25"]; }
                    if (dt.Rows[0]["B25"] != System.DBNull.Value) { xKwoty.KwotaB = (decimal)dt.Rows[0]["B25"]; }
                    xSekcjaIII.F_III_1 = xKwoty;

                    xSekcjaF.F_III = xSekcjaIII;

                    xKwoty = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K26"] != System.DBNull.Value) { xKwoty.KwotaA = (decimal)dt.Rows[0]["K26"]; }
                    if (dt.Rows[0]["B26"] != System.DBNull.Value) { xKwoty.KwotaB = (decimal)dt.Rows[0]["B26"]; }
                    xSekcjaF.F_IV = xKwoty;

                    xSekcja.F = xSekcjaF;

                    // G's total is K27; G_I is K28 with G_I_1 in K29; G_II is K30 with G_II_1 in
                    // K31; G_III is the leaf in K32.
                    XMLSprFinMala.RZiSPor_G xSekcjaG = new XMLSprFinMala.RZiSPor_G();
                    if (dt.Rows[0]["K27"] != System.DBNull.Value) { xSekcjaG.KwotaA = (decimal)dt.Rows[0]["K27"]; }
                    if (dt.Rows[0]["B27"] != System.DBNull.Value) { xSekcjaG.KwotaB = (decimal)dt.Rows[0]["B27"]; }

                    XMLSprFinMala.RZiSPor_G_I xSekcjaGI = new XMLSprFinMala.RZiSPor_G_I();
                    if (dt.Rows[0]["K28"] != System.DBNull.Value) { xSekcjaGI.KwotaA = (decimal)dt.Rows[0]["K28"]; }
                    if (dt.Rows[0]["B28"] != System.DBNull.Value) { xSekcjaGI.KwotaB = (decimal)dt.Rows[0]["B28"]; }

                    xKwoty = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K29"] != System.DBNull.Value) { xKwoty.KwotaA = (decimal)dt.Rows[0]["K29"]; }
                    if (dt.Rows[0]["B29"] != System.DBNull.Value) { xKwoty.KwotaB = (decimal)dt.Rows[0]["B29"]; }
                    xSekcjaGI.G_I_1 = xKwoty;

                    xSekcjaG.G_I = xSekcjaGI;

                    XMLSprFinMala.RZiSPor_G_II xSekcjaGII = new XMLSprFinMala.RZiSPor_G_II();
                    if (dt.Rows[0]["K30"] != System.DBNull.Value) { xSekcjaGII.KwotaA = (decimal)dt.Rows[0]["K30"]; }
                    if (dt.Rows[0]["B30"] != System.DBNull.Value) { xSekcjaGII.KwotaB = (decimal)dt.Rows[0]["B30"]; }

                    xKwoty = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K31"] != System.DBNull.Value) { xKwoty.KwotaA = (decimal)dt.Rows[0]["K31"]; }
                    if (dt.Rows[0]["B31"] != System.DBNull.Value) { xKwoty.KwotaB = (decimal)dt.Rows[0]["B31"]; }
                    xSekcjaGII.G_II_1 = xKwoty;

                    xSekcjaG.G_II = xSekcjaGII;


                    xKwoty = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K32"] != System.DBNull.Value) { xKwoty.KwotaA = (decimal)dt.Rows[0]["K32"]; }
                    if (dt.Rows[0]["B32"] != System.DBNull.Value) { xKwoty.KwotaB = (decimal)dt.Rows[0]["B32"]; }
                    xSekcjaG.G_III = xKwoty;

                    xSekcja.G = xSekcjaG;

                    xKwoty = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K33"] != System.DBNull.Value) { xKwoty.KwotaA = (decimal)dt.Rows[0]["K33"]; }
                    if (dt.Rows[0]["B33"] != System.DBNull.Value) { xKwoty.KwotaB = (decimal)dt.Rows[0]["B33"]; }
                    xSekcja.H = xKwoty;

                    xKwoty = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K34"] != System.DBNull.Value) { xKwoty.KwotaA = (decimal)dt.Rows[0]["K34"]; }
                    if (dt.Rows[0]["B34"] != System.DBNull.Value) { xKwoty.KwotaB = (decimal)dt.Rows[0]["B34"]; }
                    xSekcja.I = xKwoty;

                    xKwoty = new DefTypSprFin.KwotyPozycji();
                    if (dt.Rows[0]["K35"] != System.DBNull.Value) { xKwoty.KwotaA = (decimal)dt.Rows[0]["K35"]; }
                    if (dt.Rows[0]["B35"] != System.DBNull.Value) { xKwoty.KwotaB = (decimal)dt.Rows[0]["B35"]; }
                    xSekcja.J = xKwoty;

                    // Set only when a row came back, so RZiSPor is either complete or absent.
                    xJednostka.RZiSPor = xSekcja;
                }
            }

            // Runs for every wersja value and replaces whatever RZiSJednostkaMala held before with
            // this object, even one with neither variant filled.
            jednostkaMala.RZiSJednostkaMala = xJednostka;
        }
    }
}
