/*
 * Fills the form's jednostkaInna object with the additional-information section: attached files
 * with their descriptions, and an income-tax block with positions P_ID_1 to P_ID_11. The amounts
 * come from two sources. The form's drvW row supplies fixed amounts per position in columns named
 * by letter, with p-suffixed twins for RP. Table fksSprFinU, queried with the integer drvW["ID"],
 * supplies user-named detail lines (P=0) and a single remainder line (P=1) for each Typ. Every
 * position is built bottom-up from XMLSprFin objects into the local root xJednInna. That root is
 * handed to jednostkaInna only in the final statement, so the method either replaces the whole
 * section or leaves it as it was.
 */
#pragma warning disable 1591
using System;
using System.Data;
using System.Windows.Forms;
using lanroVio;
using FastReport;
using System.Collections.Generic;
using System.IO;
using PdfiumViewer;

namespace P88_FK
{
    public partial class F_SprawozdaniaXML : Form
    {
        /// <summary>
        /// Works in two phases: the attachment list from listaDodInf.DodInf, then the tax block
        /// filled from drvW and fksSprFinU. printOnly is read only in the early-return test. When
        /// attachments are present it has no effect. Without them, false leaves jednostkaInna
        /// untouched, and true still builds the tax block with an empty attachment list.
        /// listaDodInf, drvW and jednostkaInna must all be set before the call, and drvW must point
        /// at a row whose ID column holds an int.
        /// </summary>
        private void ZapiszInformacjeiObjasnienia(bool printOnly)
        {
            // With no attachments and no printing, the method returns at once. The section already
            // on jednostkaInna, if any, stays as it was, and the tax amounts below are not rebuilt
            // either.
            if (listaDodInf.DodInf == null && !printOnly) return;

            // xJednInna collects both phases and reaches the form only at the last statement. An
            // exception part way through, such as a failed cast on a database value, therefore
            // leaves jednostkaInna unchanged.
            XMLSprFin.DodatkoweInformacjeIObjasnieniaJednostkaInna xJednInna = new XMLSprFin.DodatkoweInformacjeIObjasnieniaJednostkaInna();
            // xDodInf and xZalacznik are declared once, but each file gets fresh instances inside
            // the loop, so list entries never share an object.
            XMLSprFin.DodatkoweInformacjeIObjasnienia xDodInf;
            List<XMLSprFin.DodatkoweInformacjeIObjasnienia> xListaDodInf = new List<XMLSprFin.DodatkoweInformacjeIObjasnienia>();
            XMLSprFin.DodatkoweInformacjeIObjasnieniaZalacznik xZalacznik;

            // This null test is still needed because the early return lets a null DodInf through
            // when printOnly is true. In that case the loop is skipped and an empty list is
            // assigned below.
            if (listaDodInf.DodInf != null)
                for (int i = 0; i < listaDodInf.DodInf.Count; i++)
                {
                    // A listed file that is missing on disk is dropped without any message, so the
                    // attachment list can be shorter than DodInf. Path.Combine joins FilePath and
                    // FileName and adds a directory separator when FilePath lacks one.
                    if (File.Exists(Path.Combine(listaDodInf.DodInf[i].FilePath, listaDodInf.DodInf[i].FileName)))
                    {
                        xDodInf = new XMLSprFin.DodatkoweInformacjeIObjasnienia();
                        // The description is copied from FileDescr before the read, but the entry
                        // is kept only if the read below succeeds.
                        xDodInf.Opis = listaDodInf.DodInf[i].FileDescr;
                        xZalacznik = new XMLSprFin.DodatkoweInformacjeIObjasnieniaZalacznik();
                        // Nazwa carries only FileName, not the folder. Two entries with the same
                        // file name in different folders therefore get the same Nazwa in the
                        // output.
                        xZalacznik.Nazwa = listaDodInf.DodInf[i].FileName;
                        try
                        {
                            // Path.Combine with a single argument returns FileName unchanged, so
                            // this is the same path that File.Exists tested. The file can still
                            // disappear or be locked between the check and the read, which is why
                            // the read sits inside the try block. ReadAllBytes loads the whole
                            // file into memory at once.
                            byte[] fileBytes = File.ReadAllBytes(Path.Combine(listaDodInf.DodInf[i].FilePath, Path.Combine(listaDodInf.DodInf[i].FileName)));
                            // Base64 turns every 3 bytes into 4 characters and pads the last
                            // group. A 300 000-byte file becomes a 400 000-character string, and a
                            // 10-byte file becomes 16 characters.
                            xZalacznik.Zawartosc = Convert.ToBase64String(fileBytes);
                            xDodInf.Plik = xZalacznik;
                            // The entry is added only after the content is encoded, so a file that
                            // fails to read leaves no half-filled entry in the list.
                            xListaDodInf.Add(xDodInf);
                        }
                        catch (Exception ex)
                        {
                            // The error is shown and the loop goes on to the next file, so one
                            // unreadable attachment does not stop the rest. With several failures
                            // the user sees one message per file, and the output lacks those
                            // files.
                            MessageBox.Show("Błąd zapisu plików: " + ex.Message, "Uwaga", MessageBoxButtons.OK);
                        }
                    }
                    
                }

            // The list is assigned even when empty. That happens with printOnly and no
            // attachments, or when every listed file was missing or unreadable.
            xJednInna.DodatkoweInformacjeIObjasnienia = xListaDodInf;

            // The tax block holds positions P_ID_1 to P_ID_11. The three simple ones (1, 10 and
            // 11) are built first, each as one KwotaOkres from a pair of drvW columns. Positions 2
            // to 9 follow with three-part amounts, user lines and remainders. Build order has no
            // effect on the result because each position is stored in its own property.
            XMLSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego xInformacjaDodatkowaDotyczacaPodatkuDochodowego = new XMLSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego();
            XMLSprFin.KwotaOkres xID_1 = new XMLSprFin.KwotaOkres();
            // RB starts at 0 so that a NULL in drvW still yields a number. RP is assigned only
            // when its column has a value; otherwise it keeps the default of a new KwotaOkres.
            // Example: KA0 NULL and KA0p 12.50 give RB 0 and RP 12.50.
            xID_1.RB = 0;
            // The unboxing cast (decimal) succeeds only when the column holds a decimal. A column
            // of another numeric type would throw InvalidCastException here and abort the whole
            // method, leaving jednostkaInna unchanged. The same applies to every (decimal) cast on
            // drvW and D below.
            if (drvW["KA0"] != DBNull.Value) xID_1.RB = (decimal)drvW["KA0"];
            if (drvW["KA0p"] != DBNull.Value) xID_1.RP = (decimal?)drvW["KA0p"];
            // Storing this KwotaOkres completes P_ID_1. No database query is made for positions 1,
            // 10 and 11.
            xInformacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_1 = xID_1;

            // P_ID_10 repeats the P_ID_1 pattern with KJ0 and KJ0p: RB defaults to 0, and RP is
            // set only when KJ0p is not NULL.
            XMLSprFin.KwotaOkres xID_10 = new XMLSprFin.KwotaOkres();
            xID_10.RB = 0;
            if (drvW["KJ0"] != DBNull.Value) xID_10.RB = (decimal)drvW["KJ0"];
            if (drvW["KJ0p"] != DBNull.Value) xID_10.RP = (decimal?)drvW["KJ0p"];
            xInformacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_10 = xID_10;

            // P_ID_11 repeats the same pattern with KK0 and KK0p.
            XMLSprFin.KwotaOkres xID_11 = new XMLSprFin.KwotaOkres();
            xID_11.RB = 0;
            if (drvW["KK0"] != DBNull.Value) xID_11.RB = (decimal)drvW["KK0"];
            if (drvW["KK0p"] != DBNull.Value) xID_11.RP = (decimal?)drvW["KK0p"];
            xInformacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_11 = xID_11;

            XMLSprFin.PozycjaInformacjiDodatkowej xID_2 = new XMLSprFin.PozycjaInformacjiDodatkowej();
            XMLSprFin.KwotaOkresInformacjiDodatkowej xID_2_Kwota = new XMLSprFin.KwotaOkresInformacjiDodatkowej();
            XMLSprFin.KwotaInformacjiDodatkowej xID_2_Kwota_RB = new XMLSprFin.KwotaInformacjiDodatkowej();
            XMLSprFin.KwotaInformacjiDodatkowej xID_2_Kwota_RP = new XMLSprFin.KwotaInformacjiDodatkowej();

            // All three parts are zeroed first, so when only some p columns are filled, the others
            // go out as 0 instead of being left unset.
            xID_2_Kwota_RP.KwotaA = 0;
            xID_2_Kwota_RP.KwotaB = 0;
            xID_2_Kwota_RP.KwotaC = 0;

            // RP is attached only when at least one of the three p columns is not NULL. If all
            // three are NULL, xID_2_Kwota.RP is never set and the zero-filled object is discarded.
            // Example: KB0p NULL, KB1p 5 and KB2p NULL give RP with KwotaA 0, KwotaB 5 and KwotaC
            // 0.
            if (drvW["KB0p"] != DBNull.Value || drvW["KB1p"] != DBNull.Value || drvW["KB2p"] != DBNull.Value)
            {
                if (drvW["KB0p"] != DBNull.Value) xID_2_Kwota_RP.KwotaA = (decimal)drvW["KB0p"];
                if (drvW["KB1p"] != DBNull.Value) xID_2_Kwota_RP.KwotaB = (decimal)drvW["KB1p"];
                if (drvW["KB2p"] != DBNull.Value) xID_2_Kwota_RP.KwotaC = (decimal)drvW["KB2p"];
                xID_2_Kwota.RP = xID_2_Kwota_RP;
            }

            // Unlike RP, RB is always attached. Three NULL columns produce KwotaA, KwotaB and
            // KwotaC all equal to 0.
            xID_2_Kwota_RB.KwotaA = 0;
            xID_2_Kwota_RB.KwotaB = 0;
            xID_2_Kwota_RB.KwotaC = 0;

            if (drvW["KB0"] != DBNull.Value) xID_2_Kwota_RB.KwotaA = (decimal)drvW["KB0"];
            if (drvW["KB1"] != DBNull.Value) xID_2_Kwota_RB.KwotaB = (decimal)drvW["KB1"];
            if (drvW["KB2"] != DBNull.Value) xID_2_Kwota_RB.KwotaC = (decimal)drvW["KB2"];
            xID_2_Kwota.RB = xID_2_Kwota_RB;

            // The fixed Kwota of P_ID_2 is now complete. The optional user lines and the remainder
            // come from fksSprFinU next.
            xID_2.Kwota = xID_2_Kwota;

            DataTable D = new DataTable();
            // The query adds two computed columns: kwota as Kwota1 plus Kwota2, and kwotap as
            // Kwota1p plus Kwota2p, each NULL counted as 0, so neither sum is ever NULL. A row is
            // kept only if at least one of the four amounts is non-zero and NazwaPozycji is
            // non-empty. Rows are ordered by Lp, which sets the order of user lines in the output.
            // Example: Kwota1 0, Kwota2 NULL, Kwota1p NULL and Kwota2p 0 is dropped.
            CommonInfo.OpenSQLDataTable(String.Format(@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* 
            FROM fksSprFinU 
            WHERE (Typ=2) AND (P=0) AND (ID_fksSprFin={0}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp"
                , (int)drvW["ID"]), out D);
            // With no matching rows, PozycjaUzytkownika is left unset rather than given an empty
            // list.
            if (D.Rows.Count > 0)
            {
                // One entry is built per row, in the Lp order of the query. Each has its own name,
                // an RB amount with a legal basis, and an optional RP amount.
                List<XMLSprFin.PozycjaUzytkownikaInformacjiDodatkowej> xPozycjaUzytkownikaInformacjiDodatkowej = new List<XMLSprFin.PozycjaUzytkownikaInformacjiDodatkowej>();
                for (int i = 0; i < D.Rows.Count; i++)
                {

                    XMLSprFin.PozycjaUzytkownikaInformacjiDodatkowej xPozycjaUzytkownikaInformacjiDodatkowejX = new XMLSprFin.PozycjaUzytkownikaInformacjiDodatkowej();
                    // The direct string cast works only because the query already rejects NULL and
                    // empty names. Without that filter, a NULL NazwaPozycji would throw here.
                    xPozycjaUzytkownikaInformacjiDodatkowejX.NazwaPozycji = (string)D.Rows[i]["NazwaPozycji"];
                    // xKwoty pairs an RB part, which carries both an amount and a PodstawaPrawna,
                    // with an RP part that is a plain amount. The legal basis is attached to RB
                    // only.
                    XMLSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna xKwoty = new XMLSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
                    XMLSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna xRB = new XMLSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna();
                    XMLSprFin.PodstawaPrawna xPodstPraw = new XMLSprFin.PodstawaPrawna();
                    XMLSprFin.KwotaInformacjiDodatkowej xKwota = new XMLSprFin.KwotaInformacjiDodatkowej();

                    // Reading "Kwota" finds the computed column aliased kwota, because DataTable
                    // column lookup falls back to a case-insensitive match. KwotaA is therefore
                    // the sum, and KwotaB and KwotaC are its two parts. Example: Kwota1 100 and
                    // Kwota2 NULL give 100, 100 and 0; Kwota1 70 and Kwota2 30 give 100, 70 and
                    // 30.
                    xKwota.KwotaA = (decimal)D.Rows[i]["Kwota"];
                    xKwota.KwotaB = 0;
                    xKwota.KwotaC = 0;
                    if (D.Rows[i]["Kwota1"] != DBNull.Value) xKwota.KwotaB = (decimal)D.Rows[i]["Kwota1"];
                    if (D.Rows[i]["Kwota2"] != DBNull.Value) xKwota.KwotaC = (decimal)D.Rows[i]["Kwota2"];
                    xRB.Kwota = xKwota;

                    // Art always gets a value, "0" when Artykul is NULL. Ust, Pkt and Lit stay
                    // unset when their columns are NULL. A stored empty string is copied as it is.
                    xPodstPraw.Art = "0";
                    if (D.Rows[i]["Artykul"] != DBNull.Value) xPodstPraw.Art = (string)D.Rows[i]["Artykul"];
                    if (D.Rows[i]["Ustep"] != DBNull.Value) xPodstPraw.Ust = (string)D.Rows[i]["Ustep"];
                    if (D.Rows[i]["Punkt"] != DBNull.Value) xPodstPraw.Pkt = (string)D.Rows[i]["Punkt"];
                    if (D.Rows[i]["Litera"] != DBNull.Value) xPodstPraw.Lit = (string)D.Rows[i]["Litera"];
                    xRB.PodstawaPrawna = xPodstPraw;

                    xKwoty.RB = xRB;

                    // RP is attached when either p column is not NULL, even if its value is 0:
                    // Kwota1p 0 and Kwota2p NULL give RP with 0, 0 and 0. RP is left unset only
                    // when both are NULL. That can happen for a row that passed the filter on
                    // Kwota1 or Kwota2 alone.
                    if (D.Rows[i]["Kwota1p"] != DBNull.Value || D.Rows[i]["Kwota2p"] != DBNull.Value)
                    {
                        xKwota = new XMLSprFin.KwotaInformacjiDodatkowej();
                        // KwotaA here comes from the computed kwotap column, matched
                        // case-insensitively like kwota above. A new instance is created first so
                        // the RB amount already stored in xRB is not overwritten.
                        xKwota.KwotaA = (decimal)D.Rows[i]["Kwotap"];
                        xKwota.KwotaB = 0;
                        xKwota.KwotaC = 0;
                        if (D.Rows[i]["Kwota1p"] != DBNull.Value) xKwota.KwotaB = (decimal)D.Rows[i]["Kwota1p"];
                        if (D.Rows[i]["Kwota2p"] != DBNull.Value) xKwota.KwotaC = (decimal)D.Rows[i]["Kwota2p"];
                        xKwoty.RP = xKwota;
                    }

                    // All objects for this line are created at the top of the loop body, so list
                    // entries never share an amount or a legal basis.
                    xPozycjaUzytkownikaInformacjiDodatkowejX.Kwoty = xKwoty;
                    xPozycjaUzytkownikaInformacjiDodatkowej.Add(xPozycjaUzytkownikaInformacjiDodatkowejX);
                }
                xID_2.PozycjaUzytkownika = xPozycjaUzytkownikaInformacjiDodatkowej;
            }
            // The P=1 query differs from the P=0 one: it has no NazwaPozycji filter and no ORDER
            // BY. When several rows match, the database decides which comes first. The same amount
            // filter applies, so a P=1 row whose four amounts are all zero or NULL gives no
            // Pozostale.
            CommonInfo.OpenSQLDataTable(String.Format(@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* 
            FROM fksSprFinU 
            WHERE (Typ=2) AND (P=1) AND (ID_fksSprFin={0}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0))"
                , (int)drvW["ID"]), out D);
            if (D.Rows.Count > 0)
            {
                XMLSprFin.KwotaOkresInformacjiDodatkowej xPozostale = new XMLSprFin.KwotaOkresInformacjiDodatkowej();
                XMLSprFin.KwotaInformacjiDodatkowej xKwota = new XMLSprFin.KwotaInformacjiDodatkowej();

                // Only row 0 is read; any further P=1 rows for this Typ are ignored. KwotaA is
                // again the computed sum, and KwotaB and KwotaC are its parts.
                xKwota.KwotaA = (decimal)D.Rows[0]["Kwota"];
                xKwota.KwotaB = 0;
                xKwota.KwotaC = 0;
                if (D.Rows[0]["Kwota1"] != DBNull.Value) xKwota.KwotaB = (decimal)D.Rows[0]["Kwota1"];
                if (D.Rows[0]["Kwota2"] != DBNull.Value) xKwota.KwotaC = (decimal)D.Rows[0]["Kwota2"];
                xPozostale.RB = xKwota;

                // RP follows the same rule as for user lines: it is set when either p column is
                // not NULL and left unset when both are NULL.
                if (D.Rows[0]["Kwota1p"] != DBNull.Value || D.Rows[0]["Kwota2p"] != DBNull.Value)
                {
                    xKwota = new XMLSprFin.KwotaInformacjiDodatkowej();
                    xKwota.KwotaA = (decimal)D.Rows[0]["Kwotap"];
                    xKwota.KwotaB = 0;
                    xKwota.KwotaC = 0;
                    if (D.Rows[0]["Kwota1p"] != DBNull.Value) xKwota.KwotaB = (decimal)D.Rows[0]["Kwota1p"];
                    if (D.Rows[0]["Kwota2p"] != DBNull.Value) xKwota.KwotaC = (decimal)D.Rows[0]["Kwota2p"];
                    xPozostale.RP = xKwota;
                }

                // Pozostale is set only inside this branch. A statement without a qualifying P=1
                // row produces P_ID_2 without it.
                xID_2.Pozostale = xPozostale;
            }

            // P_ID_2 is stored once its fixed amount, user lines and remainder are all filled in.
            xInformacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_2 = xID_2;

            // P_ID_3 takes Kwota from KC0, KC1 and KC2 and their p twins, user lines from Typ=3
            // with P=0, and Pozostale from Typ=3 with P=1.
            XMLSprFin.PozycjaInformacjiDodatkowej xID_3 = new XMLSprFin.PozycjaInformacjiDodatkowej();
            XMLSprFin.KwotaOkresInformacjiDodatkowej xID_3_Kwota = new XMLSprFin.KwotaOkresInformacjiDodatkowej();
            XMLSprFin.KwotaInformacjiDodatkowej xID_3_Kwota_RB = new XMLSprFin.KwotaInformacjiDodatkowej();
            XMLSprFin.KwotaInformacjiDodatkowej xID_3_Kwota_RP = new XMLSprFin.KwotaInformacjiDodatkowej();

            xID_3_Kwota_RP.KwotaA = 0;
            xID_3_Kwota_RP.KwotaB = 0;
            xID_3_Kwota_RP.KwotaC = 0;

            // As for P_ID_2, RP is attached only if one of KC0p, KC1p or KC2p has a value. The
            // others then stay at 0.
            if (drvW["KC0p"] != DBNull.Value || drvW["KC1p"] != DBNull.Value || drvW["KC2p"] != DBNull.Value)
            {
                if (drvW["KC0p"] != DBNull.Value) xID_3_Kwota_RP.KwotaA = (decimal)drvW["KC0p"];
                if (drvW["KC1p"] != DBNull.Value) xID_3_Kwota_RP.KwotaB = (decimal)drvW["KC1p"];
                if (drvW["KC2p"] != DBNull.Value) xID_3_Kwota_RP.KwotaC = (decimal)drvW["KC2p"];
                xID_3_Kwota.RP = xID_3_Kwota_RP;
            }

            // RB for P_ID_3 is always present, with a 0 for each NULL column.
            xID_3_Kwota_RB.KwotaA = 0;
            xID_3_Kwota_RB.KwotaB = 0;
            xID_3_Kwota_RB.KwotaC = 0;

            if (drvW["KC0"] != DBNull.Value) xID_3_Kwota_RB.KwotaA = (decimal)drvW["KC0"];
            if (drvW["KC1"] != DBNull.Value) xID_3_Kwota_RB.KwotaB = (decimal)drvW["KC1"];
            if (drvW["KC2"] != DBNull.Value) xID_3_Kwota_RB.KwotaC = (decimal)drvW["KC2"];
            xID_3_Kwota.RB = xID_3_Kwota_RB;

            xID_3.Kwota = xID_3_Kwota;

            D = new DataTable();
            // This uses the same filter and Lp order as the Typ=2 detail query, here for Typ=3.
            // The statement ID is written into the SQL text as an integer by String.Format.
            CommonInfo.OpenSQLDataTable(String.Format(@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* 
            FROM fksSprFinU 
            WHERE (Typ=3) AND (P=0) AND (ID_fksSprFin={0}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp"
                , (int)drvW["ID"]), out D);
            if (D.Rows.Count > 0)
            {
                List<XMLSprFin.PozycjaUzytkownikaInformacjiDodatkowej> xPozycjaUzytkownikaInformacjiDodatkowej = new List<XMLSprFin.PozycjaUzytkownikaInformacjiDodatkowej>();
                for (int i = 0; i < D.Rows.Count; i++)
                {

                    XMLSprFin.PozycjaUzytkownikaInformacjiDodatkowej xPozycjaUzytkownikaInformacjiDodatkowejX = new XMLSprFin.PozycjaUzytkownikaInformacjiDodatkowej();
                    xPozycjaUzytkownikaInformacjiDodatkowejX.NazwaPozycji = (string)D.Rows[i]["NazwaPozycji"];
                    XMLSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna xKwoty = new XMLSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
                    XMLSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna xRB = new XMLSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna();
                    XMLSprFin.PodstawaPrawna xPodstPraw = new XMLSprFin.PodstawaPrawna();
                    XMLSprFin.KwotaInformacjiDodatkowej xKwota = new XMLSprFin.KwotaInformacjiDodatkowej();

                    // Example for a Typ=3 line: Kwota1 NULL and Kwota2 40 give KwotaA 40 (0 plus
                    // 40), KwotaB 0 and KwotaC 40.
                    xKwota.KwotaA = (decimal)D.Rows[i]["Kwota"];
                    xKwota.KwotaB = 0;
                    xKwota.KwotaC = 0;
                    if (D.Rows[i]["Kwota1"] != DBNull.Value) xKwota.KwotaB = (decimal)D.Rows[i]["Kwota1"];
                    if (D.Rows[i]["Kwota2"] != DBNull.Value) xKwota.KwotaC = (decimal)D.Rows[i]["Kwota2"];
                    xRB.Kwota = xKwota;

                    // The legal-basis defaults mirror P_ID_2: Art falls back to "0", and the other
                    // three parts are set only when present.
                    xPodstPraw.Art = "0";
                    if (D.Rows[i]["Artykul"] != DBNull.Value) xPodstPraw.Art = (string)D.Rows[i]["Artykul"];
                    if (D.Rows[i]["Ustep"] != DBNull.Value) xPodstPraw.Ust = (string)D.Rows[i]["Ustep"];
                    if (D.Rows[i]["Punkt"] != DBNull.Value) xPodstPraw.Pkt = (string)D.Rows[i]["Punkt"];
                    if (D.Rows[i]["Litera"] != DBNull.Value) xPodstPraw.Lit = (string)D.Rows[i]["Litera"];
                    xRB.PodstawaPrawna = xPodstPraw;

                    xKwoty.RB = xRB;

                    // A line with amounts only on the RB side (both p columns NULL) goes out with
                    // RB and no RP.
                    if (D.Rows[i]["Kwota1p"] != DBNull.Value || D.Rows[i]["Kwota2p"] != DBNull.Value)
                    {
                        xKwota = new XMLSprFin.KwotaInformacjiDodatkowej();
                        xKwota.KwotaA = (decimal)D.Rows[i]["Kwotap"];
                        xKwota.KwotaB = 0;
                        xKwota.KwotaC = 0;
                        if (D.Rows[i]["Kwota1p"] != DBNull.Value) xKwota.KwotaB = (decimal)D.Rows[i]["Kwota1p"];
                        if (D.Rows[i]["Kwota2p"] != DBNull.Value) xKwota.KwotaC = (decimal)D.Rows[i]["Kwota2p"];
                        xKwoty.RP = xKwota;
                    }

                    xPozycjaUzytkownikaInformacjiDodatkowejX.Kwoty = xKwoty;

                    xPozycjaUzytkownikaInformacjiDodatkowej.Add(xPozycjaUzytkownikaInformacjiDodatkowejX);
                }
                xID_3.PozycjaUzytkownika = xPozycjaUzytkownikaInformacjiDodatkowej;
            }
            // The Typ=3 remainder comes from the first P=1 row only, with no name filter and no
            // ordering.
            CommonInfo.OpenSQLDataTable(String.Format(@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* 
            FROM fksSprFinU 
            WHERE (Typ=3) AND (P=1) AND (ID_fksSprFin={0}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0))"
 , (int)drvW["ID"]), out D);
            if (D.Rows.Count > 0)
            {
                XMLSprFin.KwotaOkresInformacjiDodatkowej xPozostale = new XMLSprFin.KwotaOkresInformacjiDodatkowej();
                XMLSprFin.KwotaInformacjiDodatkowej xKwota = new XMLSprFin.KwotaInformacjiDodatkowej();

                xKwota.KwotaA = (decimal)D.Rows[0]["Kwota"];
                xKwota.KwotaB = 0;
                xKwota.KwotaC = 0;
                if (D.Rows[0]["Kwota1"] != DBNull.Value) xKwota.KwotaB = (decimal)D.Rows[0]["Kwota1"];
                if (D.Rows[0]["Kwota2"] != DBNull.Value) xKwota.KwotaC = (decimal)D.Rows[0]["Kwota2"];
                xPozostale.RB = xKwota;

                if (D.Rows[0]["Kwota1p"] != DBNull.Value || D.Rows[0]["Kwota2p"] != DBNull.Value)
                {
                    xKwota = new XMLSprFin.KwotaInformacjiDodatkowej();
                    xKwota.KwotaA = (decimal)D.Rows[0]["Kwotap"];
                    xKwota.KwotaB = 0;
                    xKwota.KwotaC = 0;
                    if (D.Rows[0]["Kwota1p"] != DBNull.Value) xKwota.KwotaB = (decimal)D.Rows[0]["Kwota1p"];
                    if (D.Rows[0]["Kwota2p"] != DBNull.Value) xKwota.KwotaC = (decimal)D.Rows[0]["Kwota2p"];
                    xPozostale.RP = xKwota;
                }

                // Without a qualifying P=1 row for Typ=3, P_ID_3 carries only Kwota and, when
                // detail rows exist, PozycjaUzytkownika.
                xID_3.Pozostale = xPozostale;
            }

            xInformacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_3 = xID_3;

            // P_ID_4 follows the same three-source layout with the KD columns and Typ=4.
            XMLSprFin.PozycjaInformacjiDodatkowej xID_4 = new XMLSprFin.PozycjaInformacjiDodatkowej();
            XMLSprFin.KwotaOkresInformacjiDodatkowej xID_4_Kwota = new XMLSprFin.KwotaOkresInformacjiDodatkowej();
            XMLSprFin.KwotaInformacjiDodatkowej xID_4_Kwota_RB = new XMLSprFin.KwotaInformacjiDodatkowej();
            XMLSprFin.KwotaInformacjiDodatkowej xID_4_Kwota_RP = new XMLSprFin.KwotaInformacjiDodatkowej();

            xID_4_Kwota_RP.KwotaA = 0;
            xID_4_Kwota_RP.KwotaB = 0;
            xID_4_Kwota_RP.KwotaC = 0;

            // Example: KD0p 7 with KD1p and KD2p NULL gives RP 7, 0 and 0. All three NULL leave RP
            // unset.
            if (drvW["KD0p"] != DBNull.Value || drvW["KD1p"] != DBNull.Value || drvW["KD2p"] != DBNull.Value)
            {
                if (drvW["KD0p"] != DBNull.Value) xID_4_Kwota_RP.KwotaA = (decimal)drvW["KD0p"];
                if (drvW["KD1p"] != DBNull.Value) xID_4_Kwota_RP.KwotaB = (decimal)drvW["KD1p"];
                if (drvW["KD2p"] != DBNull.Value) xID_4_Kwota_RP.KwotaC = (decimal)drvW["KD2p"];
                xID_4_Kwota.RP = xID_4_Kwota_RP;
            }

            xID_4_Kwota_RB.KwotaA = 0;
            xID_4_Kwota_RB.KwotaB = 0;
            xID_4_Kwota_RB.KwotaC = 0;

            // RB reads KD0, KD1 and KD2 independently, so any of them may be NULL and become 0.
            if (drvW["KD0"] != DBNull.Value) xID_4_Kwota_RB.KwotaA = (decimal)drvW["KD0"];
            if (drvW["KD1"] != DBNull.Value) xID_4_Kwota_RB.KwotaB = (decimal)drvW["KD1"];
            if (drvW["KD2"] != DBNull.Value) xID_4_Kwota_RB.KwotaC = (decimal)drvW["KD2"];
            xID_4_Kwota.RB = xID_4_Kwota_RB;

            xID_4.Kwota = xID_4_Kwota;

            D = new DataTable();
            // These are the Typ=4 user lines. A line that has a name but all four amounts zero or
            // NULL is excluded and never appears.
            CommonInfo.OpenSQLDataTable(String.Format(@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* 
            FROM fksSprFinU 
            WHERE (Typ=4) AND (P=0) AND (ID_fksSprFin={0}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp"
                , (int)drvW["ID"]), out D);
            if (D.Rows.Count > 0)
            {
                List<XMLSprFin.PozycjaUzytkownikaInformacjiDodatkowej> xPozycjaUzytkownikaInformacjiDodatkowej = new List<XMLSprFin.PozycjaUzytkownikaInformacjiDodatkowej>();
                for (int i = 0; i < D.Rows.Count; i++)
                {

                    XMLSprFin.PozycjaUzytkownikaInformacjiDodatkowej xPozycjaUzytkownikaInformacjiDodatkowejX = new XMLSprFin.PozycjaUzytkownikaInformacjiDodatkowej();
                    xPozycjaUzytkownikaInformacjiDodatkowejX.NazwaPozycji = (string)D.Rows[i]["NazwaPozycji"];
                    XMLSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna xKwoty = new XMLSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
                    XMLSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna xRB = new XMLSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna();
                    XMLSprFin.PodstawaPrawna xPodstPraw = new XMLSprFin.PodstawaPrawna();
                    XMLSprFin.KwotaInformacjiDodatkowej xKwota = new XMLSprFin.KwotaInformacjiDodatkowej();

                    // The sum keeps signs. Example: Kwota1 -20 and Kwota2 50 give KwotaA 30,
                    // KwotaB -20 and KwotaC 50.
                    xKwota.KwotaA = (decimal)D.Rows[i]["Kwota"];
                    xKwota.KwotaB = 0;
                    xKwota.KwotaC = 0;
                    if (D.Rows[i]["Kwota1"] != DBNull.Value) xKwota.KwotaB = (decimal)D.Rows[i]["Kwota1"];
                    if (D.Rows[i]["Kwota2"] != DBNull.Value) xKwota.KwotaC = (decimal)D.Rows[i]["Kwota2"];
                    xRB.Kwota = xKwota;

                    xPodstPraw.Art = "0";
                    if (D.Rows[i]["Artykul"] != DBNull.Value) xPodstPraw.Art = (string)D.Rows[i]["Artykul"];
                    if (D.Rows[i]["Ustep"] != DBNull.Value) xPodstPraw.Ust = (string)D.Rows[i]["Ustep"];
                    if (D.Rows[i]["Punkt"] != DBNull.Value) xPodstPraw.Pkt = (string)D.Rows[i]["Punkt"];
                    if (D.Rows[i]["Litera"] != DBNull.Value) xPodstPraw.Lit = (string)D.Rows[i]["Litera"];
                    xRB.PodstawaPrawna = xPodstPraw;

                    xKwoty.RB = xRB;

                    // The RP amount gets its own object. Only the computed kwotap and the two p
                    // parts go into it; the legal basis stays on RB.
                    if (D.Rows[i]["Kwota1p"] != DBNull.Value || D.Rows[i]["Kwota2p"] != DBNull.Value)
                    {
                        xKwota = new XMLSprFin.KwotaInformacjiDodatkowej();
                        xKwota.KwotaA = (decimal)D.Rows[i]["Kwotap"];
                        xKwota.KwotaB = 0;
                        xKwota.KwotaC = 0;
                        if (D.Rows[i]["Kwota1p"] != DBNull.Value) xKwota.KwotaB = (decimal)D.Rows[i]["Kwota1p"];
                        if (D.Rows[i]["Kwota2p"] != DBNull.Value) xKwota.KwotaC = (decimal)D.Rows[i]["Kwota2p"];
                        xKwoty.RP = xKwota;
                    }

                    xPozycjaUzytkownikaInformacjiDodatkowejX.Kwoty = xKwoty;

                    xPozycjaUzytkownikaInformacjiDodatkowej.Add(xPozycjaUzytkownikaInformacjiDodatkowejX);
                }
                xID_4.PozycjaUzytkownika = xPozycjaUzytkownikaInformacjiDodatkowej;
            }
            // The Typ=4 remainder comes from the first P=1 row, if there is one.
            CommonInfo.OpenSQLDataTable(String.Format(@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* 
            FROM fksSprFinU 
            WHERE (Typ=4) AND (P=1) AND (ID_fksSprFin={0}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0))"
 , (int)drvW["ID"]), out D);
            if (D.Rows.Count > 0)
            {
                XMLSprFin.KwotaOkresInformacjiDodatkowej xPozostale = new XMLSprFin.KwotaOkresInformacjiDodatkowej();
                XMLSprFin.KwotaInformacjiDodatkowej xKwota = new XMLSprFin.KwotaInformacjiDodatkowej();

                xKwota.KwotaA = (decimal)D.Rows[0]["Kwota"];
                xKwota.KwotaB = 0;
                xKwota.KwotaC = 0;
                if (D.Rows[0]["Kwota1"] != DBNull.Value) xKwota.KwotaB = (decimal)D.Rows[0]["Kwota1"];
                if (D.Rows[0]["Kwota2"] != DBNull.Value) xKwota.KwotaC = (decimal)D.Rows[0]["Kwota2"];
                xPozostale.RB = xKwota;

                if (D.Rows[0]["Kwota1p"] != DBNull.Value || D.Rows[0]["Kwota2p"] != DBNull.Value)
                {
                    xKwota = new XMLSprFin.KwotaInformacjiDodatkowej();
                    xKwota.KwotaA = (decimal)D.Rows[0]["Kwotap"];
                    xKwota.KwotaB = 0;
                    xKwota.KwotaC = 0;
                    if (D.Rows[0]["Kwota1p"] != DBNull.Value) xKwota.KwotaB = (decimal)D.Rows[0]["Kwota1p"];
                    if (D.Rows[0]["Kwota2p"] != DBNull.Value) xKwota.KwotaC = (decimal)D.Rows[0]["Kwota2p"];
                    xPozostale.RP = xKwota;
                }

                // Pozostale for P_ID_4 is set only when that P=1 query returned a row.
                xID_4.Pozostale = xPozostale;
            }

            xInformacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_4 = xID_4;

            // P_ID_5 uses the KE columns and Typ=5 in the same layout.
            XMLSprFin.PozycjaInformacjiDodatkowej xID_5 = new XMLSprFin.PozycjaInformacjiDodatkowej();
            XMLSprFin.KwotaOkresInformacjiDodatkowej xID_5_Kwota = new XMLSprFin.KwotaOkresInformacjiDodatkowej();
            XMLSprFin.KwotaInformacjiDodatkowej xID_5_Kwota_RB = new XMLSprFin.KwotaInformacjiDodatkowej();
            XMLSprFin.KwotaInformacjiDodatkowej xID_5_Kwota_RP = new XMLSprFin.KwotaInformacjiDodatkowej();

            xID_5_Kwota_RP.KwotaA = 0;
            xID_5_Kwota_RP.KwotaB = 0;
            xID_5_Kwota_RP.KwotaC = 0;

            // RP for P_ID_5 is attached only if KE0p, KE1p or KE2p is not NULL.
            if (drvW["KE0p"] != DBNull.Value || drvW["KE1p"] != DBNull.Value || drvW["KE2p"] != DBNull.Value)
            {
                if (drvW["KE0p"] != DBNull.Value) xID_5_Kwota_RP.KwotaA = (decimal)drvW["KE0p"];
                if (drvW["KE1p"] != DBNull.Value) xID_5_Kwota_RP.KwotaB = (decimal)drvW["KE1p"];
                if (drvW["KE2p"] != DBNull.Value) xID_5_Kwota_RP.KwotaC = (decimal)drvW["KE2p"];
                xID_5_Kwota.RP = xID_5_Kwota_RP;
            }

            xID_5_Kwota_RB.KwotaA = 0;
            xID_5_Kwota_RB.KwotaB = 0;
            xID_5_Kwota_RB.KwotaC = 0;

            if (drvW["KE0"] != DBNull.Value) xID_5_Kwota_RB.KwotaA = (decimal)drvW["KE0"];
            if (drvW["KE1"] != DBNull.Value) xID_5_Kwota_RB.KwotaB = (decimal)drvW["KE1"];
            if (drvW["KE2"] != DBNull.Value) xID_5_Kwota_RB.KwotaC = (decimal)drvW["KE2"];
            xID_5_Kwota.RB = xID_5_Kwota_RB;

            xID_5.Kwota = xID_5_Kwota;

            D = new DataTable();
            // These are the Typ=5 user lines: non-empty name, at least one non-zero amount,
            // ordered by Lp.
            CommonInfo.OpenSQLDataTable(String.Format(@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* 
            FROM fksSprFinU 
            WHERE (Typ=5) AND (P=0) AND (ID_fksSprFin={0}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp"
                , (int)drvW["ID"]), out D);
            if (D.Rows.Count > 0)
            {
                List<XMLSprFin.PozycjaUzytkownikaInformacjiDodatkowej> xPozycjaUzytkownikaInformacjiDodatkowej = new List<XMLSprFin.PozycjaUzytkownikaInformacjiDodatkowej>();
                for (int i = 0; i < D.Rows.Count; i++)
                {

                    XMLSprFin.PozycjaUzytkownikaInformacjiDodatkowej xPozycjaUzytkownikaInformacjiDodatkowejX = new XMLSprFin.PozycjaUzytkownikaInformacjiDodatkowej();
                    xPozycjaUzytkownikaInformacjiDodatkowejX.NazwaPozycji = (string)D.Rows[i]["NazwaPozycji"];
                    XMLSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna xKwoty = new XMLSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
                    XMLSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna xRB = new XMLSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna();
                    XMLSprFin.PodstawaPrawna xPodstPraw = new XMLSprFin.PodstawaPrawna();
                    XMLSprFin.KwotaInformacjiDodatkowej xKwota = new XMLSprFin.KwotaInformacjiDodatkowej();

                    xKwota.KwotaA = (decimal)D.Rows[i]["Kwota"];
                    xKwota.KwotaB = 0;
                    xKwota.KwotaC = 0;
                    if (D.Rows[i]["Kwota1"] != DBNull.Value) xKwota.KwotaB = (decimal)D.Rows[i]["Kwota1"];
                    if (D.Rows[i]["Kwota2"] != DBNull.Value) xKwota.KwotaC = (decimal)D.Rows[i]["Kwota2"];
                    xRB.Kwota = xKwota;

                    // If Artykul is NULL, Art is written as "0" while any present Ustep, Punkt or
                    // Litera is still copied.
                    xPodstPraw.Art = "0";
                    if (D.Rows[i]["Artykul"] != DBNull.Value) xPodstPraw.Art = (string)D.Rows[i]["Artykul"];
                    if (D.Rows[i]["Ustep"] != DBNull.Value) xPodstPraw.Ust = (string)D.Rows[i]["Ustep"];
                    if (D.Rows[i]["Punkt"] != DBNull.Value) xPodstPraw.Pkt = (string)D.Rows[i]["Punkt"];
                    if (D.Rows[i]["Litera"] != DBNull.Value) xPodstPraw.Lit = (string)D.Rows[i]["Litera"];
                    xRB.PodstawaPrawna = xPodstPraw;

                    xKwoty.RB = xRB;

                    if (D.Rows[i]["Kwota1p"] != DBNull.Value || D.Rows[i]["Kwota2p"] != DBNull.Value)
                    {
                        xKwota = new XMLSprFin.KwotaInformacjiDodatkowej();
                        xKwota.KwotaA = (decimal)D.Rows[i]["Kwotap"];
                        xKwota.KwotaB = 0;
                        xKwota.KwotaC = 0;
                        if (D.Rows[i]["Kwota1p"] != DBNull.Value) xKwota.KwotaB = (decimal)D.Rows[i]["Kwota1p"];
                        if (D.Rows[i]["Kwota2p"] != DBNull.Value) xKwota.KwotaC = (decimal)D.Rows[i]["Kwota2p"];
                        xKwoty.RP = xKwota;
                    }

                    xPozycjaUzytkownikaInformacjiDodatkowejX.Kwoty = xKwoty;

                    xPozycjaUzytkownikaInformacjiDodatkowej.Add(xPozycjaUzytkownikaInformacjiDodatkowejX);
                }
                xID_5.PozycjaUzytkownika = xPozycjaUzytkownikaInformacjiDodatkowej;
            }
            // The Typ=5 remainder: if several P=1 rows qualify, only the first returned is used.
            CommonInfo.OpenSQLDataTable(String.Format(@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* 
            FROM fksSprFinU 
            WHERE (Typ=5) AND (P=1) AND (ID_fksSprFin={0}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0))"
 , (int)drvW["ID"]), out D);
            if (D.Rows.Count > 0)
            {
                XMLSprFin.KwotaOkresInformacjiDodatkowej xPozostale = new XMLSprFin.KwotaOkresInformacjiDodatkowej();
                XMLSprFin.KwotaInformacjiDodatkowej xKwota = new XMLSprFin.KwotaInformacjiDodatkowej();

                xKwota.KwotaA = (decimal)D.Rows[0]["Kwota"];
                xKwota.KwotaB = 0;
                xKwota.KwotaC = 0;
                if (D.Rows[0]["Kwota1"] != DBNull.Value) xKwota.KwotaB = (decimal)D.Rows[0]["Kwota1"];
                if (D.Rows[0]["Kwota2"] != DBNull.Value) xKwota.KwotaC = (decimal)D.Rows[0]["Kwota2"];
                xPozostale.RB = xKwota;

                if (D.Rows[0]["Kwota1p"] != DBNull.Value || D.Rows[0]["Kwota2p"] != DBNull.Value)
                {
                    xKwota = new XMLSprFin.KwotaInformacjiDodatkowej();
                    xKwota.KwotaA = (decimal)D.Rows[0]["Kwotap"];
                    xKwota.KwotaB = 0;
                    xKwota.KwotaC = 0;
                    if (D.Rows[0]["Kwota1p"] != DBNull.Value) xKwota.KwotaB = (decimal)D.Rows[0]["Kwota1p"];
                    if (D.Rows[0]["Kwota2p"] != DBNull.Value) xKwota.KwotaC = (decimal)D.Rows[0]["Kwota2p"];
                    xPozostale.RP = xKwota;
                }

                xID_5.Pozostale = xPozostale;
            }

            // P_ID_5 is stored with whatever parts were found. Kwota is always present, while
            // PozycjaUzytkownika and Pozostale are optional.
            xInformacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_5 = xID_5;

            // P_ID_6 uses the KF columns and Typ=6 in the same layout.
            XMLSprFin.PozycjaInformacjiDodatkowej xID_6 = new XMLSprFin.PozycjaInformacjiDodatkowej();
            XMLSprFin.KwotaOkresInformacjiDodatkowej xID_6_Kwota = new XMLSprFin.KwotaOkresInformacjiDodatkowej();
            XMLSprFin.KwotaInformacjiDodatkowej xID_6_Kwota_RB = new XMLSprFin.KwotaInformacjiDodatkowej();
            XMLSprFin.KwotaInformacjiDodatkowej xID_6_Kwota_RP = new XMLSprFin.KwotaInformacjiDodatkowej();

            xID_6_Kwota_RP.KwotaA = 0;
            xID_6_Kwota_RP.KwotaB = 0;
            xID_6_Kwota_RP.KwotaC = 0;

            // RP for P_ID_6 is attached only if KF0p, KF1p or KF2p is not NULL. Example: all three
            // NULL leave P_ID_6 without RP in Kwota.
            if (drvW["KF0p"] != DBNull.Value || drvW["KF1p"] != DBNull.Value || drvW["KF2p"] != DBNull.Value)
            {
                if (drvW["KF0p"] != DBNull.Value) xID_6_Kwota_RP.KwotaA = (decimal)drvW["KF0p"];
                if (drvW["KF1p"] != DBNull.Value) xID_6_Kwota_RP.KwotaB = (decimal)drvW["KF1p"];
                if (drvW["KF2p"] != DBNull.Value) xID_6_Kwota_RP.KwotaC = (decimal)drvW["KF2p"];
                xID_6_Kwota.RP = xID_6_Kwota_RP;
            }

            xID_6_Kwota_RB.KwotaA = 0;
            xID_6_Kwota_RB.KwotaB = 0;
            xID_6_Kwota_RB.KwotaC = 0;

            if (drvW["KF0"] != DBNull.Value) xID_6_Kwota_RB.KwotaA = (decimal)drvW["KF0"];
            if (drvW["KF1"] != DBNull.Value) xID_6_Kwota_RB.KwotaB = (decimal)drvW["KF1"];
            if (drvW["KF2"] != DBNull.Value) xID_6_Kwota_RB.KwotaC = (decimal)drvW["KF2"];
            xID_6_Kwota.RB = xID_6_Kwota_RB;

            xID_6.Kwota = xID_6_Kwota;

            D = new DataTable();
            // These are the Typ=6 user lines, filtered and ordered like the other types.
            CommonInfo.OpenSQLDataTable(String.Format(@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* 
            FROM fksSprFinU 
            WHERE (Typ=6) AND (P=0) AND (ID_fksSprFin={0}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp"
                , (int)drvW["ID"]), out D);
            if (D.Rows.Count > 0)
            {
                List<XMLSprFin.PozycjaUzytkownikaInformacjiDodatkowej> xPozycjaUzytkownikaInformacjiDodatkowej = new List<XMLSprFin.PozycjaUzytkownikaInformacjiDodatkowej>();
                for (int i = 0; i < D.Rows.Count; i++)
                {

                    XMLSprFin.PozycjaUzytkownikaInformacjiDodatkowej xPozycjaUzytkownikaInformacjiDodatkowejX = new XMLSprFin.PozycjaUzytkownikaInformacjiDodatkowej();
                    xPozycjaUzytkownikaInformacjiDodatkowejX.NazwaPozycji = (string)D.Rows[i]["NazwaPozycji"];
                    XMLSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna xKwoty = new XMLSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
                    XMLSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna xRB = new XMLSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna();
                    XMLSprFin.PodstawaPrawna xPodstPraw = new XMLSprFin.PodstawaPrawna();
                    XMLSprFin.KwotaInformacjiDodatkowej xKwota = new XMLSprFin.KwotaInformacjiDodatkowej();

                    // Example: Kwota1 12.34 and Kwota2 0.66 give KwotaA 13.00, KwotaB 12.34 and
                    // KwotaC 0.66.
                    xKwota.KwotaA = (decimal)D.Rows[i]["Kwota"];
                    xKwota.KwotaB = 0;
                    xKwota.KwotaC = 0;
                    if (D.Rows[i]["Kwota1"] != DBNull.Value) xKwota.KwotaB = (decimal)D.Rows[i]["Kwota1"];
                    if (D.Rows[i]["Kwota2"] != DBNull.Value) xKwota.KwotaC = (decimal)D.Rows[i]["Kwota2"];
                    xRB.Kwota = xKwota;

                    xPodstPraw.Art = "0";
                    if (D.Rows[i]["Artykul"] != DBNull.Value) xPodstPraw.Art = (string)D.Rows[i]["Artykul"];
                    if (D.Rows[i]["Ustep"] != DBNull.Value) xPodstPraw.Ust = (string)D.Rows[i]["Ustep"];
                    if (D.Rows[i]["Punkt"] != DBNull.Value) xPodstPraw.Pkt = (string)D.Rows[i]["Punkt"];
                    if (D.Rows[i]["Litera"] != DBNull.Value) xPodstPraw.Lit = (string)D.Rows[i]["Litera"];
                    xRB.PodstawaPrawna = xPodstPraw;

                    xKwoty.RB = xRB;

                    if (D.Rows[i]["Kwota1p"] != DBNull.Value || D.Rows[i]["Kwota2p"] != DBNull.Value)
                    {
                        xKwota = new XMLSprFin.KwotaInformacjiDodatkowej();
                        xKwota.KwotaA = (decimal)D.Rows[i]["Kwotap"];
                        xKwota.KwotaB = 0;
                        xKwota.KwotaC = 0;
                        if (D.Rows[i]["Kwota1p"] != DBNull.Value) xKwota.KwotaB = (decimal)D.Rows[i]["Kwota1p"];
                        if (D.Rows[i]["Kwota2p"] != DBNull.Value) xKwota.KwotaC = (decimal)D.Rows[i]["Kwota2p"];
                        xKwoty.RP = xKwota;
                    }

                    xPozycjaUzytkownikaInformacjiDodatkowejX.Kwoty = xKwoty;

                    xPozycjaUzytkownikaInformacjiDodatkowej.Add(xPozycjaUzytkownikaInformacjiDodatkowejX);
                }
                xID_6.PozycjaUzytkownika = xPozycjaUzytkownikaInformacjiDodatkowej;
            }
            // The "other" total for P_ID_6 comes from the first P=1 row only.
            CommonInfo.OpenSQLDataTable(String.Format(@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* 
            FROM fksSprFinU 
            WHERE (Typ=6) AND (P=1) AND (ID_fksSprFin={0}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0))"
 , (int)drvW["ID"]), out D);
            if (D.Rows.Count > 0)
            {
                XMLSprFin.KwotaOkresInformacjiDodatkowej xPozostale = new XMLSprFin.KwotaOkresInformacjiDodatkowej();
                XMLSprFin.KwotaInformacjiDodatkowej xKwota = new XMLSprFin.KwotaInformacjiDodatkowej();

                // For this row KwotaA is again the computed kwota. A row with only p amounts
                // non-zero still passes the query and yields RB 0, 0, 0.
                xKwota.KwotaA = (decimal)D.Rows[0]["Kwota"];
                xKwota.KwotaB = 0;
                xKwota.KwotaC = 0;
                if (D.Rows[0]["Kwota1"] != DBNull.Value) xKwota.KwotaB = (decimal)D.Rows[0]["Kwota1"];
                if (D.Rows[0]["Kwota2"] != DBNull.Value) xKwota.KwotaC = (decimal)D.Rows[0]["Kwota2"];
                xPozostale.RB = xKwota;

                if (D.Rows[0]["Kwota1p"] != DBNull.Value || D.Rows[0]["Kwota2p"] != DBNull.Value)
                {
                    xKwota = new XMLSprFin.KwotaInformacjiDodatkowej();
                    xKwota.KwotaA = (decimal)D.Rows[0]["Kwotap"];
                    xKwota.KwotaB = 0;
                    xKwota.KwotaC = 0;
                    if (D.Rows[0]["Kwota1p"] != DBNull.Value) xKwota.KwotaB = (decimal)D.Rows[0]["Kwota1p"];
                    if (D.Rows[0]["Kwota2p"] != DBNull.Value) xKwota.KwotaC = (decimal)D.Rows[0]["Kwota2p"];
                    xPozostale.RP = xKwota;
                }

                xID_6.Pozostale = xPozostale;
            }

            xInformacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_6 = xID_6;

            // P_ID_7 uses the KG columns and Typ=7 in the same layout.
            XMLSprFin.PozycjaInformacjiDodatkowej xID_7 = new XMLSprFin.PozycjaInformacjiDodatkowej();
            XMLSprFin.KwotaOkresInformacjiDodatkowej xID_7_Kwota = new XMLSprFin.KwotaOkresInformacjiDodatkowej();
            XMLSprFin.KwotaInformacjiDodatkowej xID_7_Kwota_RB = new XMLSprFin.KwotaInformacjiDodatkowej();
            XMLSprFin.KwotaInformacjiDodatkowej xID_7_Kwota_RP = new XMLSprFin.KwotaInformacjiDodatkowej();

            xID_7_Kwota_RP.KwotaA = 0;
            xID_7_Kwota_RP.KwotaB = 0;
            xID_7_Kwota_RP.KwotaC = 0;

            // RP for P_ID_7 is attached only if KG0p, KG1p or KG2p is not NULL.
            if (drvW["KG0p"] != DBNull.Value || drvW["KG1p"] != DBNull.Value || drvW["KG2p"] != DBNull.Value)
            {
                if (drvW["KG0p"] != DBNull.Value) xID_7_Kwota_RP.KwotaA = (decimal)drvW["KG0p"];
                if (drvW["KG1p"] != DBNull.Value) xID_7_Kwota_RP.KwotaB = (decimal)drvW["KG1p"];
                if (drvW["KG2p"] != DBNull.Value) xID_7_Kwota_RP.KwotaC = (decimal)drvW["KG2p"];
                xID_7_Kwota.RP = xID_7_Kwota_RP;
            }

            xID_7_Kwota_RB.KwotaA = 0;
            xID_7_Kwota_RB.KwotaB = 0;
            xID_7_Kwota_RB.KwotaC = 0;

            if (drvW["KG0"] != DBNull.Value) xID_7_Kwota_RB.KwotaA = (decimal)drvW["KG0"];
            if (drvW["KG1"] != DBNull.Value) xID_7_Kwota_RB.KwotaB = (decimal)drvW["KG1"];
            if (drvW["KG2"] != DBNull.Value) xID_7_Kwota_RB.KwotaC = (decimal)drvW["KG2"];
            xID_7_Kwota.RB = xID_7_Kwota_RB;

            xID_7.Kwota = xID_7_Kwota;

            D = new DataTable();
            // These are the Typ=7 user lines, with the same filter and Lp order.
            CommonInfo.OpenSQLDataTable(String.Format(@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* 
            FROM fksSprFinU 
            WHERE (Typ=7) AND (P=0) AND (ID_fksSprFin={0}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp"
                , (int)drvW["ID"]), out D);
            if (D.Rows.Count > 0)
            {
                List<XMLSprFin.PozycjaUzytkownikaInformacjiDodatkowej> xPozycjaUzytkownikaInformacjiDodatkowej = new List<XMLSprFin.PozycjaUzytkownikaInformacjiDodatkowej>();
                for (int i = 0; i < D.Rows.Count; i++)
                {

                    XMLSprFin.PozycjaUzytkownikaInformacjiDodatkowej xPozycjaUzytkownikaInformacjiDodatkowejX = new XMLSprFin.PozycjaUzytkownikaInformacjiDodatkowej();
                    xPozycjaUzytkownikaInformacjiDodatkowejX.NazwaPozycji = (string)D.Rows[i]["NazwaPozycji"];
                    XMLSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna xKwoty = new XMLSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
                    XMLSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna xRB = new XMLSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna();
                    XMLSprFin.PodstawaPrawna xPodstPraw = new XMLSprFin.PodstawaPrawna();
                    XMLSprFin.KwotaInformacjiDodatkowej xKwota = new XMLSprFin.KwotaInformacjiDodatkowej();

                    xKwota.KwotaA = (decimal)D.Rows[i]["Kwota"];
                    xKwota.KwotaB = 0;
                    xKwota.KwotaC = 0;
                    if (D.Rows[i]["Kwota1"] != DBNull.Value) xKwota.KwotaB = (decimal)D.Rows[i]["Kwota1"];
                    if (D.Rows[i]["Kwota2"] != DBNull.Value) xKwota.KwotaC = (decimal)D.Rows[i]["Kwota2"];
                    xRB.Kwota = xKwota;

                    xPodstPraw.Art = "0";
                    if (D.Rows[i]["Artykul"] != DBNull.Value) xPodstPraw.Art = (string)D.Rows[i]["Artykul"];
                    if (D.Rows[i]["Ustep"] != DBNull.Value) xPodstPraw.Ust = (string)D.Rows[i]["Ustep"];
                    if (D.Rows[i]["Punkt"] != DBNull.Value) xPodstPraw.Pkt = (string)D.Rows[i]["Punkt"];
                    if (D.Rows[i]["Litera"] != DBNull.Value) xPodstPraw.Lit = (string)D.Rows[i]["Litera"];
                    xRB.PodstawaPrawna = xPodstPraw;

                    xKwoty.RB = xRB;

                    // RP for this line is present when Kwota1p or Kwota2p holds any value, zero
                    // included.
                    if (D.Rows[i]["Kwota1p"] != DBNull.Value || D.Rows[i]["Kwota2p"] != DBNull.Value)
                    {
                        xKwota = new XMLSprFin.KwotaInformacjiDodatkowej();
                        xKwota.KwotaA = (decimal)D.Rows[i]["Kwotap"];
                        xKwota.KwotaB = 0;
                        xKwota.KwotaC = 0;
                        if (D.Rows[i]["Kwota1p"] != DBNull.Value) xKwota.KwotaB = (decimal)D.Rows[i]["Kwota1p"];
                        if (D.Rows[i]["Kwota2p"] != DBNull.Value) xKwota.KwotaC = (decimal)D.Rows[i]["Kwota2p"];
                        xKwoty.RP = xKwota;
                    }

                    xPozycjaUzytkownikaInformacjiDodatkowejX.Kwoty = xKwoty;

                    xPozycjaUzytkownikaInformacjiDodatkowej.Add(xPozycjaUzytkownikaInformacjiDodatkowejX);
                }
                xID_7.PozycjaUzytkownika = xPozycjaUzytkownikaInformacjiDodatkowej;
            }
            // The Typ=7 remainder comes from the first P=1 row only.
            CommonInfo.OpenSQLDataTable(String.Format(@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* 
            FROM fksSprFinU 
            WHERE (Typ=7) AND (P=1) AND (ID_fksSprFin={0}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0))"
 , (int)drvW["ID"]), out D);
            if (D.Rows.Count > 0)
            {
                XMLSprFin.KwotaOkresInformacjiDodatkowej xPozostale = new XMLSprFin.KwotaOkresInformacjiDodatkowej();
                XMLSprFin.KwotaInformacjiDodatkowej xKwota = new XMLSprFin.KwotaInformacjiDodatkowej();

                xKwota.KwotaA = (decimal)D.Rows[0]["Kwota"];
                xKwota.KwotaB = 0;
                xKwota.KwotaC = 0;
                if (D.Rows[0]["Kwota1"] != DBNull.Value) xKwota.KwotaB = (decimal)D.Rows[0]["Kwota1"];
                if (D.Rows[0]["Kwota2"] != DBNull.Value) xKwota.KwotaC = (decimal)D.Rows[0]["Kwota2"];
                xPozostale.RB = xKwota;

                if (D.Rows[0]["Kwota1p"] != DBNull.Value || D.Rows[0]["Kwota2p"] != DBNull.Value)
                {
                    xKwota = new XMLSprFin.KwotaInformacjiDodatkowej();
                    xKwota.KwotaA = (decimal)D.Rows[0]["Kwotap"];
                    xKwota.KwotaB = 0;
                    xKwota.KwotaC = 0;
                    if (D.Rows[0]["Kwota1p"] != DBNull.Value) xKwota.KwotaB = (decimal)D.Rows[0]["Kwota1p"];
                    if (D.Rows[0]["Kwota2p"] != DBNull.Value) xKwota.KwotaC = (decimal)D.Rows[0]["Kwota2p"];
                    xPozostale.RP = xKwota;
                }

                xID_7.Pozostale = xPozostale;
            }

            xInformacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_7 = xID_7;

            // P_ID_8 uses a different type, PozycjaInformacjiDodatkowej2. Its Kwota is built like
            // the others from KH0, KH1 and KH2 and their p twins. Its user lines carry no legal
            // basis, and it has no Pozostale, so no P=1 query is made for Typ=8.
            XMLSprFin.PozycjaInformacjiDodatkowej2 xID_8 = new XMLSprFin.PozycjaInformacjiDodatkowej2();
            XMLSprFin.KwotaOkresInformacjiDodatkowej xID_8_Kwota = new XMLSprFin.KwotaOkresInformacjiDodatkowej();
            XMLSprFin.KwotaInformacjiDodatkowej xID_8_Kwota_RB = new XMLSprFin.KwotaInformacjiDodatkowej();
            XMLSprFin.KwotaInformacjiDodatkowej xID_8_Kwota_RP = new XMLSprFin.KwotaInformacjiDodatkowej();

            xID_8_Kwota_RP.KwotaA = 0;
            xID_8_Kwota_RP.KwotaB = 0;
            xID_8_Kwota_RP.KwotaC = 0;

            // RP for P_ID_8 is attached only if KH0p, KH1p or KH2p is not NULL.
            if (drvW["KH0p"] != DBNull.Value || drvW["KH1p"] != DBNull.Value || drvW["KH2p"] != DBNull.Value)
            {
                if (drvW["KH0p"] != DBNull.Value) xID_8_Kwota_RP.KwotaA = (decimal)drvW["KH0p"];
                if (drvW["KH1p"] != DBNull.Value) xID_8_Kwota_RP.KwotaB = (decimal)drvW["KH1p"];
                if (drvW["KH2p"] != DBNull.Value) xID_8_Kwota_RP.KwotaC = (decimal)drvW["KH2p"];
                xID_8_Kwota.RP = xID_8_Kwota_RP;
            }

            xID_8_Kwota_RB.KwotaA = 0;
            xID_8_Kwota_RB.KwotaB = 0;
            xID_8_Kwota_RB.KwotaC = 0;

            if (drvW["KH0"] != DBNull.Value) xID_8_Kwota_RB.KwotaA = (decimal)drvW["KH0"];
            if (drvW["KH1"] != DBNull.Value) xID_8_Kwota_RB.KwotaB = (decimal)drvW["KH1"];
            if (drvW["KH2"] != DBNull.Value) xID_8_Kwota_RB.KwotaC = (decimal)drvW["KH2"];
            xID_8_Kwota.RB = xID_8_Kwota_RB;

            xID_8.Kwota = xID_8_Kwota;

            D = new DataTable();
            // These are the Typ=8 user lines, with the same filter and Lp ordering as the other
            // types. The Artykul, Ustep, Punkt and Litera columns of these rows are not read.
            CommonInfo.OpenSQLDataTable(String.Format(@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* 
            FROM fksSprFinU 
            WHERE (Typ=8) AND (P=0) AND (ID_fksSprFin={0}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp"
                , (int)drvW["ID"]), out D);
            if (D.Rows.Count > 0)
            {
                // Each row becomes a KwotaOkresUzytkownikaInformacjiDodatkowej. Its Kwoty is a
                // plain KwotaOkresInformacjiDodatkowej with RB and an optional RP, without the
                // legal-basis wrapper used for the other positions.
                List<XMLSprFin.KwotaOkresUzytkownikaInformacjiDodatkowej> xKwotaOkresUzytkownikaInformacjiDodatkowej = new List<XMLSprFin.KwotaOkresUzytkownikaInformacjiDodatkowej>();
                for (int i = 0; i < D.Rows.Count; i++)
                {
                    XMLSprFin.KwotaOkresUzytkownikaInformacjiDodatkowej xKwotaOkresUzytkownikaInformacjiDodatkowejX = new XMLSprFin.KwotaOkresUzytkownikaInformacjiDodatkowej();
                    xKwotaOkresUzytkownikaInformacjiDodatkowejX.NazwaPozycji = (string)D.Rows[i]["NazwaPozycji"];

                    XMLSprFin.KwotaOkresInformacjiDodatkowej xKwotaOkres = new XMLSprFin.KwotaOkresInformacjiDodatkowej();
                    XMLSprFin.KwotaInformacjiDodatkowej xKwota = new XMLSprFin.KwotaInformacjiDodatkowej();

                    xKwota = new XMLSprFin.KwotaInformacjiDodatkowej();
                    // Example: Kwota1 NULL and Kwota2 NULL cannot reach this point unless a p
                    // amount is non-zero. Such a row gives RB 0, 0, 0 and an RP from the p
                    // columns.
                    xKwota.KwotaA = (decimal)D.Rows[i]["Kwota"];
                    xKwota.KwotaB = 0;
                    xKwota.KwotaC = 0;
                    if (D.Rows[i]["Kwota1"] != DBNull.Value) xKwota.KwotaB = (decimal)D.Rows[i]["Kwota1"];
                    if (D.Rows[i]["Kwota2"] != DBNull.Value) xKwota.KwotaC = (decimal)D.Rows[i]["Kwota2"];
                    xKwotaOkres.RB = xKwota;

                    // The same RP rule applies: attached when either p column is not NULL.
                    if (D.Rows[i]["Kwota1p"] != DBNull.Value || D.Rows[i]["Kwota2p"] != DBNull.Value)
                    {
                        xKwota = new XMLSprFin.KwotaInformacjiDodatkowej();
                        xKwota.KwotaA = (decimal)D.Rows[i]["Kwotap"];
                        xKwota.KwotaB = 0;
                        xKwota.KwotaC = 0;
                        if (D.Rows[i]["Kwota1p"] != DBNull.Value) xKwota.KwotaB = (decimal)D.Rows[i]["Kwota1p"];
                        if (D.Rows[i]["Kwota2p"] != DBNull.Value) xKwota.KwotaC = (decimal)D.Rows[i]["Kwota2p"];
                        xKwotaOkres.RP = xKwota;
                    }

                    xKwotaOkresUzytkownikaInformacjiDodatkowejX.Kwoty = xKwotaOkres;

                    xKwotaOkresUzytkownikaInformacjiDodatkowej.Add(xKwotaOkresUzytkownikaInformacjiDodatkowejX);
                }
                xID_8.PozycjaUzytkownika = xKwotaOkresUzytkownikaInformacjiDodatkowej;
            }
            // P_ID_8 is stored without any Pozostale, so Typ=8 rows with P=1 in fksSprFinU have no
            // effect on the output.
            xInformacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_8 = xID_8;

            // P_ID_9, the last position built, uses the KI columns and Typ=9.
            XMLSprFin.PozycjaInformacjiDodatkowej xID_9 = new XMLSprFin.PozycjaInformacjiDodatkowej();
            XMLSprFin.KwotaOkresInformacjiDodatkowej xID_9_Kwota = new XMLSprFin.KwotaOkresInformacjiDodatkowej();
            XMLSprFin.KwotaInformacjiDodatkowej xID_9_Kwota_RB = new XMLSprFin.KwotaInformacjiDodatkowej();
            XMLSprFin.KwotaInformacjiDodatkowej xID_9_Kwota_RP = new XMLSprFin.KwotaInformacjiDodatkowej();

            xID_9_Kwota_RP.KwotaA = 0;
            xID_9_Kwota_RP.KwotaB = 0;
            xID_9_Kwota_RP.KwotaC = 0;

            // RP for P_ID_9 is attached only if KI0p, KI1p or KI2p is not NULL.
            if (drvW["KI0p"] != DBNull.Value || drvW["KI1p"] != DBNull.Value || drvW["KI2p"] != DBNull.Value)
            {
                if (drvW["KI0p"] != DBNull.Value) xID_9_Kwota_RP.KwotaA = (decimal)drvW["KI0p"];
                if (drvW["KI1p"] != DBNull.Value) xID_9_Kwota_RP.KwotaB = (decimal)drvW["KI1p"];
                if (drvW["KI2p"] != DBNull.Value) xID_9_Kwota_RP.KwotaC = (decimal)drvW["KI2p"];
                xID_9_Kwota.RP = xID_9_Kwota_RP;
            }

            xID_9_Kwota_RB.KwotaA = 0;
            xID_9_Kwota_RB.KwotaB = 0;
            xID_9_Kwota_RB.KwotaC = 0;

            if (drvW["KI0"] != DBNull.Value) xID_9_Kwota_RB.KwotaA = (decimal)drvW["KI0"];
            if (drvW["KI1"] != DBNull.Value) xID_9_Kwota_RB.KwotaB = (decimal)drvW["KI1"];
            if (drvW["KI2"] != DBNull.Value) xID_9_Kwota_RB.KwotaC = (decimal)drvW["KI2"];
            xID_9_Kwota.RB = xID_9_Kwota_RB;

            xID_9.Kwota = xID_9_Kwota;

            D = new DataTable();
            // These are the Typ=9 user lines, with the same filter and Lp order.
            CommonInfo.OpenSQLDataTable(String.Format(@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* 
            FROM fksSprFinU 
            WHERE (Typ=9) AND (P=0) AND (ID_fksSprFin={0}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp"
                , (int)drvW["ID"]), out D);
            if (D.Rows.Count > 0)
            {
                List<XMLSprFin.PozycjaUzytkownikaInformacjiDodatkowej> xPozycjaUzytkownikaInformacjiDodatkowej = new List<XMLSprFin.PozycjaUzytkownikaInformacjiDodatkowej>();
                for (int i = 0; i < D.Rows.Count; i++)
                {

                    XMLSprFin.PozycjaUzytkownikaInformacjiDodatkowej xPozycjaUzytkownikaInformacjiDodatkowejX = new XMLSprFin.PozycjaUzytkownikaInformacjiDodatkowej();
                    xPozycjaUzytkownikaInformacjiDodatkowejX.NazwaPozycji = (string)D.Rows[i]["NazwaPozycji"];
                    XMLSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna xKwoty = new XMLSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
                    XMLSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna xRB = new XMLSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna();
                    XMLSprFin.PodstawaPrawna xPodstPraw = new XMLSprFin.PodstawaPrawna();
                    XMLSprFin.KwotaInformacjiDodatkowej xKwota = new XMLSprFin.KwotaInformacjiDodatkowej();

                    xKwota.KwotaA = (decimal)D.Rows[i]["Kwota"];
                    xKwota.KwotaB = 0;
                    xKwota.KwotaC = 0;
                    if (D.Rows[i]["Kwota1"] != DBNull.Value) xKwota.KwotaB = (decimal)D.Rows[i]["Kwota1"];
                    if (D.Rows[i]["Kwota2"] != DBNull.Value) xKwota.KwotaC = (decimal)D.Rows[i]["Kwota2"];
                    xRB.Kwota = xKwota;

                    xPodstPraw.Art = "0";
                    if (D.Rows[i]["Artykul"] != DBNull.Value) xPodstPraw.Art = (string)D.Rows[i]["Artykul"];
                    if (D.Rows[i]["Ustep"] != DBNull.Value) xPodstPraw.Ust = (string)D.Rows[i]["Ustep"];
                    if (D.Rows[i]["Punkt"] != DBNull.Value) xPodstPraw.Pkt = (string)D.Rows[i]["Punkt"];
                    if (D.Rows[i]["Litera"] != DBNull.Value) xPodstPraw.Lit = (string)D.Rows[i]["Litera"];
                    xRB.PodstawaPrawna = xPodstPraw;

                    xKwoty.RB = xRB;

                    if (D.Rows[i]["Kwota1p"] != DBNull.Value || D.Rows[i]["Kwota2p"] != DBNull.Value)
                    {
                        xKwota = new XMLSprFin.KwotaInformacjiDodatkowej();
                        xKwota.KwotaA = (decimal)D.Rows[i]["Kwotap"];
                        xKwota.KwotaB = 0;
                        xKwota.KwotaC = 0;
                        if (D.Rows[i]["Kwota1p"] != DBNull.Value) xKwota.KwotaB = (decimal)D.Rows[i]["Kwota1p"];
                        if (D.Rows[i]["Kwota2p"] != DBNull.Value) xKwota.KwotaC = (decimal)D.Rows[i]["Kwota2p"];
                        xKwoty.RP = xKwota;
                    }

                    xPozycjaUzytkownikaInformacjiDodatkowejX.Kwoty = xKwoty;

                    xPozycjaUzytkownikaInformacjiDodatkowej.Add(xPozycjaUzytkownikaInformacjiDodatkowejX);
                }
                xID_9.PozycjaUzytkownika = xPozycjaUzytkownikaInformacjiDodatkowej;
            }
            // The Typ=9 remainder comes from the first P=1 row, with no name filter and no
            // ordering.
            CommonInfo.OpenSQLDataTable(String.Format(@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),kwotap=IsNull(Kwota1p,0)+IsNull(Kwota2p,0),* FROM fksSprFinU 
            WHERE (Typ=9) AND (P=1) AND (ID_fksSprFin={0}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0) OR (IsNull(Kwota1p,0)<>0) OR (IsNull(Kwota2p,0)<>0))"
 , (int)drvW["ID"]), out D);
            if (D.Rows.Count > 0)
            {
                XMLSprFin.KwotaOkresInformacjiDodatkowej xPozostale = new XMLSprFin.KwotaOkresInformacjiDodatkowej();
                XMLSprFin.KwotaInformacjiDodatkowej xKwota = new XMLSprFin.KwotaInformacjiDodatkowej();

                xKwota.KwotaA = (decimal)D.Rows[0]["Kwota"];
                xKwota.KwotaB = 0;
                xKwota.KwotaC = 0;
                if (D.Rows[0]["Kwota1"] != DBNull.Value) xKwota.KwotaB = (decimal)D.Rows[0]["Kwota1"];
                if (D.Rows[0]["Kwota2"] != DBNull.Value) xKwota.KwotaC = (decimal)D.Rows[0]["Kwota2"];
                xPozostale.RB = xKwota;

                if (D.Rows[0]["Kwota1p"] != DBNull.Value || D.Rows[0]["Kwota2p"] != DBNull.Value)
                {
                    xKwota = new XMLSprFin.KwotaInformacjiDodatkowej();
                    xKwota.KwotaA = (decimal)D.Rows[0]["Kwotap"];
                    xKwota.KwotaB = 0;
                    xKwota.KwotaC = 0;
                    if (D.Rows[0]["Kwota1p"] != DBNull.Value) xKwota.KwotaB = (decimal)D.Rows[0]["Kwota1p"];
                    if (D.Rows[0]["Kwota2p"] != DBNull.Value) xKwota.KwotaC = (decimal)D.Rows[0]["Kwota2p"];
                    xPozostale.RP = xKwota;
                }

                // Pozostale for P_ID_9 is set only when that query returned a row.
                xID_9.Pozostale = xPozostale;
            }

            xInformacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_9 = xID_9;
            // The tax block is now complete with all eleven positions and joins the attachment
            // list on xJednInna.
            xJednInna.InformacjaDodatkowaDotyczacaPodatkuDochodowego = xInformacjaDodatkowaDotyczacaPodatkuDochodowego;

            // This assignment is the only point where the result becomes visible. It replaces the
            // whole DodatkoweInformacjeIObjasnieniaJednostkaInna on jednostkaInna, so earlier
            // attachments and amounts are dropped. jednostkaInna must already be set when the
            // method runs.
            jednostkaInna.DodatkoweInformacjeIObjasnieniaJednostkaInna = xJednInna;
        }
    }
}
#pragma warning restore 1591
