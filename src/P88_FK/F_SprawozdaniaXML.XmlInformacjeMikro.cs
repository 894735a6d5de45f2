/*
 * Assembles an XMLSprFinMikro.InfUzupDoBilJM object from two sources and stores it on the form's
 * jednostkaMikro field. First, each attachment listed in listaDodInf.DodInf whose file exists on
 * disk is read and base64-encoded into an InformacjaDodatkowa entry. Then an
 * InformacjaDodatkowaDotyczacaPodatkuDochodowego is filled. P_ID_1, P_ID_10 and P_ID_11 take
 * single amounts from the current row drvW. P_ID_2 through P_ID_9 each combine three amounts from
 * drvW with user items read from fksSprFinU rows keyed by drvW["ID"] and a Typ number. drvW,
 * listaDodInf and jednostkaMikro are shared form state, so drvW must hold the statement's row and
 * jednostkaMikro must be non-null before the call.
 */
using FastReport;
using FastReport.Barcode;
using FastReport.Export.PdfSimple;
using FastReport.Preview;
using lanroVio;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;
using PdfiumViewer;
using PdfSharp.Pdf.IO;
using PdfSharp.Pdf;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Schema;
using System.Windows.Forms.DataVisualization.Charting;
using System.Management;
using System.Resources;
using System.Windows.Forms.VisualStyles;
using System.Security.Cryptography.X509Certificates;

namespace P88_FK
{
    public partial class F_SprawozdaniaXML : System.Windows.Forms.Form
    {
        /// <summary>
        /// The method returns nothing; its only output is the object assigned to
        /// jednostkaMikro.InformacjeUzupelniajaceDoBilansuJednostkaMikro at the end. printOnly only
        /// changes the early exit below. When it is true, the rest of the method runs even without
        /// an attachment list, so the tax section is still built and stored.
        /// </summary>
        private void ZapiszInformacjeiObjasnienia3(bool printOnly)
        {
            // With no attachment list and printOnly false, the method leaves jednostkaMikro
            // untouched. Whatever that property held before the call stays in place.
            if (listaDodInf.DodInf == null && !printOnly)
                return;

            // ozm collects both parts of the result: the attachment list and the tax-related
            // section ii4. It is attached to jednostkaMikro only after both are complete.
            XMLSprFinMikro.InfUzupDoBilJM ozm = new XMLSprFinMikro.InfUzupDoBilJM();
            // infU and infUzupDoBilZal are reassigned for each file, so each list entry gets its
            // own pair of objects.
            DefTypSprFin.InformacjaDodatkowa infU;
            // infUL starts empty and stays empty when there is no attachment list, no listed file
            // exists, or every read fails. It is still assigned to ozm in that case, so the output
            // carries an empty list rather than null.
            List<DefTypSprFin.InformacjaDodatkowa> infUL = new List<DefTypSprFin.InformacjaDodatkowa>();
            DefTypSprFin.Zalacznik infUzupDoBilZal;
            byte[] data1;

            // This check is needed on the printOnly path. There the early return above is skipped,
            // and DodInf may be null.
            if (listaDodInf.DodInf != null)
            {
                // Entries keep the order of listaDodInf.DodInf. An entry is added only when its
                // file exists and reads without error, so the output list can be shorter than the
                // source list.
                for (int i = 0; i < listaDodInf.DodInf.Count; i++)
                {
                    // A listed file that does not exist at FilePath combined with FileName is
                    // skipped without any message. Only read failures are reported.
                    if (File.Exists(Path.Combine(listaDodInf.DodInf[i].FilePath, listaDodInf.DodInf[i].FileName)))
                    {
                        // The description comes from FileDescr and the attachment name from
                        // FileName alone, without the directory. A receiver of the output sees
                        // only the bare file name.
                        infU = new DefTypSprFin.InformacjaDodatkowa();
                        infU.Opis = listaDodInf.DodInf[i].FileDescr;
                        infUzupDoBilZal = new DefTypSprFin.Zalacznik();
                        infUzupDoBilZal.Nazwa = listaDodInf.DodInf[i].FileName;
                        // The list add happens inside the try after the read and the encoding. A
                        // file that fails to read is therefore not added at all, rather than being
                        // added without content.
                        try
                        {
                            // Path.Combine with the single argument FileName returns FileName
                            // unchanged, so this reads the same path that the File.Exists check
                            // above tested. The whole file is loaded into memory in one call.
                            data1 = File.ReadAllBytes(Path.Combine(listaDodInf.DodInf[i].FilePath, Path.Combine(listaDodInf.DodInf[i].FileName)));
                            // Base64 turns every 3 bytes into 4 characters, so the Zawartosc
                            // string grows the payload by about a third. For example, a
                            // 300,000-byte file becomes a 400,000-character string.
                            infUzupDoBilZal.Zawartosc = Convert.ToBase64String(data1);
                            infU.Plik = infUzupDoBilZal;
                            infUL.Add(infU);
                        }
                        catch (Exception ex)
                        {
                            // The message box blocks until the user closes it. The loop then
                            // continues with the next entry, so several failing files produce one
                            // dialog each.
                            MessageBox.Show("Błąd zapisu plików: " + ex.Message, "Uwaga", MessageBoxButtons.OK);
                        }
                    }
                }
            }
            // This assignment runs on both paths, including printOnly with no attachment list,
            // where infUL is the empty list created above.
            ozm.InformacjeUzupelniajaceDoBilansu = infUL;

            // ii4 is filled section by section: P_ID_1, P_ID_10 and P_ID_11 first, then P_ID_2 to
            // P_ID_9 in order. Each section is a new object assigned to ii4 as soon as it is
            // complete.
            DefTypSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego ii4 = new DefTypSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego();

            // P_ID_1, P_ID_10 and P_ID_11 each hold one RB value taken directly from drvW. They
            // have no user items and no fksSprFinU query. Each is preset to 0 so that a DBNull
            // column yields 0 instead of a cast exception.
            DefTypSprFin.KwotaOkres p_ID_1 = new DefTypSprFin.KwotaOkres();
            p_ID_1.RB = 0;
            // The (decimal) cast unboxes the column value, so it requires the KA0 column to hold a
            // decimal. A column of another numeric type would throw InvalidCastException even
            // though the value is not DBNull.
            if (drvW["KA0"] != DBNull.Value)
                p_ID_1.RB = (decimal)drvW["KA0"];
            ii4.P_ID_1 = p_ID_1;

            // This follows the same zero-default pattern as P_ID_1, with the value taken from drvW
            // column KJ0.
            DefTypSprFin.KwotaOkres p_ID_10 = new DefTypSprFin.KwotaOkres();
            p_ID_10.RB = 0;
            if (drvW["KJ0"] != DBNull.Value)
                p_ID_10.RB = (decimal)drvW["KJ0"];
            ii4.P_ID_10 = p_ID_10;

            // This follows the same zero-default pattern again, with the value taken from drvW
            // column KK0.
            DefTypSprFin.KwotaOkres p_ID_11 = new DefTypSprFin.KwotaOkres();
            p_ID_11.RB = 0;
            if (drvW["KK0"] != DBNull.Value)
                p_ID_11.RB = (decimal)drvW["KK0"];
            ii4.P_ID_11 = p_ID_11;

            // P_ID_2 is the first of the repeating sections. A header amount comes from drvW
            // columns KB0, KB1 and KB2. Optional user items come from fksSprFinU rows with Typ=2
            // and P=0. An optional Pozostale amount comes from the Typ=2, P=1 rows. The sections
            // from P_ID_3 to P_ID_9 repeat this shape with a different Typ and column letter.
            DefTypSprFin.PozycjaInformacjiDodatkowej p_ID_2 = new DefTypSprFin.PozycjaInformacjiDodatkowej();
            // These two variables are declared once and then replaced with new instances for
            // P_ID_3 onward. Creating new objects, rather than reusing them, keeps each section's
            // amounts separate, because every section holds a reference to its own objects.
            DefTypSprFin.KwotaOkresInformacjiDodatkowej kwotaOkresInformacjiDodatkowej = new DefTypSprFin.KwotaOkresInformacjiDodatkowej();
            DefTypSprFin.KwotaInformacjiDodatkowej kwotaInformacjiDodatkowej = new DefTypSprFin.KwotaInformacjiDodatkowej();
            // All three amounts start at 0, so any of KB0, KB1 or KB2 that is DBNull leaves 0 in
            // place. For example, KB0 = 500 with KB1 and KB2 null gives KwotaA 500, KwotaB 0,
            // KwotaC 0.
            kwotaInformacjiDodatkowej.KwotaA = 0;
            kwotaInformacjiDodatkowej.KwotaB = 0;
            kwotaInformacjiDodatkowej.KwotaC = 0;

            if (drvW["KB0"] != DBNull.Value)
                kwotaInformacjiDodatkowej.KwotaA = (decimal)drvW["KB0"];
            if (drvW["KB1"] != DBNull.Value)
                kwotaInformacjiDodatkowej.KwotaB = (decimal)drvW["KB1"];
            if (drvW["KB2"] != DBNull.Value)
                kwotaInformacjiDodatkowej.KwotaC = (decimal)drvW["KB2"];
            kwotaOkresInformacjiDodatkowej.RB = kwotaInformacjiDodatkowej;
            p_ID_2.Kwota = kwotaOkresInformacjiDodatkowej;
            // OpenSQLDataTable hands back its table through an out parameter, so dt is replaced by
            // every call. The new DataTable created here is overwritten by the query result.
            DataTable dt = new DataTable();
            // The query returns only rows of this statement, identified by drvW["ID"], that have
            // at least one nonzero part and a non-empty NazwaPozycji. Rows come in Lp order. The
            // computed kwota is IsNull(Kwota1,0)+IsNull(Kwota2,0). For example, Kwota1 = 120 and
            // Kwota2 = NULL give kwota 120, while Kwota1 = 0 and Kwota2 = 0 exclude the row.
            CommonInfo.OpenSQLDataTable(String.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU " +
                @"WHERE (Typ=2) AND (P=0) AND (ID_fksSprFin={0}) " +
                @"AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", (int)drvW["ID"]), out dt);
            // With no matching rows, PozycjaUzytkownika is never assigned and keeps whatever
            // default the DefTypSprFin type gives it. An empty list is not created.
            if (dt.Rows.Count > 0)
            {
                // Each row becomes one user item, in the Lp order of the query, so the item order
                // in the output follows Lp.
                List<DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej> pozycjaUzytkownikas = new List<DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej>();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej pozycjaUzytkownika = new DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej();
                    // This direct string cast cannot meet DBNull here, because the query's
                    // len(IsNull(NazwaPozycji,''))>0 condition already drops rows with a null or
                    // empty name.
                    pozycjaUzytkownika.NazwaPozycji = (string)dt.Rows[i]["NazwaPozycji"];

                    DefTypSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna kwotaOkresInformacjiDodatkowejZPodstawaPrawna = new DefTypSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
                    DefTypSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna kwotaInformacjiDodatkowejZPodstawaPrawna = new DefTypSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna();
                    DefTypSprFin.PodstawaPrawna podstawaPrawna = new DefTypSprFin.PodstawaPrawna();
                    DefTypSprFin.KwotaInformacjiDodatkowej kwotaInformacjiDodatkowej2 = new DefTypSprFin.KwotaInformacjiDodatkowej();

                    // KwotaA is filled from the row's Kwota value without a DBNull check.
                    // DataTable column lookup ignores case when no column has the exact casing,
                    // which lets this name match the query's kwota alias. That sum is never NULL
                    // because both of its terms pass through IsNull.
                    kwotaInformacjiDodatkowej2.KwotaA = (decimal)dt.Rows[i]["Kwota"];
                    kwotaInformacjiDodatkowej2.KwotaB = 0;
                    kwotaInformacjiDodatkowej2.KwotaC = 0;
                    // KwotaB and KwotaC keep the two parts separately, with 0 for a NULL part. For
                    // example, Kwota1 = 80 and Kwota2 = 20 give KwotaA 100, KwotaB 80, KwotaC 20.
                    if (dt.Rows[i]["Kwota1"] != DBNull.Value)
                        kwotaInformacjiDodatkowej2.KwotaB = (decimal)dt.Rows[i]["Kwota1"];
                    if (dt.Rows[i]["Kwota2"] != DBNull.Value)
                        kwotaInformacjiDodatkowej2.KwotaC = (decimal)dt.Rows[i]["Kwota2"];
                    kwotaInformacjiDodatkowejZPodstawaPrawna.Kwota = kwotaInformacjiDodatkowej2;
                    // Art always gets a value: "0" when the Artykul column is DBNull. Ust, Pkt and
                    // Lit are assigned only when their columns hold a value, so otherwise they
                    // keep the type's default.
                    podstawaPrawna.Art = "0";
                    if (dt.Rows[i]["Artykul"] != DBNull.Value)
                        podstawaPrawna.Art = (string)dt.Rows[i]["Artykul"];
                    if (dt.Rows[i]["Ustep"] != DBNull.Value)
                        podstawaPrawna.Ust = (string)dt.Rows[i]["Ustep"];
                    if (dt.Rows[i]["Punkt"] != DBNull.Value)
                        podstawaPrawna.Pkt = (string)dt.Rows[i]["Punkt"];
                    if (dt.Rows[i]["Litera"] != DBNull.Value)
                        podstawaPrawna.Lit = (string)dt.Rows[i]["Litera"];
                    // Each item carries its own PodstawaPrawna instance, created inside the loop,
                    // so changing one item's legal reference cannot affect another's.
                    kwotaInformacjiDodatkowejZPodstawaPrawna.PodstawaPrawna = podstawaPrawna;

                    // The nesting runs from the inside out. The amounts go into the
                    // amount-with-basis object, that object becomes RB of the period object, and
                    // the period object becomes the item's Kwoty.
                    kwotaOkresInformacjiDodatkowejZPodstawaPrawna.RB = kwotaInformacjiDodatkowejZPodstawaPrawna;
                    pozycjaUzytkownika.Kwoty = kwotaOkresInformacjiDodatkowejZPodstawaPrawna;

                    pozycjaUzytkownikas.Add(pozycjaUzytkownika);
                }
                // This list is assigned only when at least one row matched. See the Rows.Count
                // check above.
                p_ID_2.PozycjaUzytkownika = pozycjaUzytkownikas;

            }
            // The P=1 query has neither the name condition nor ORDER BY, since only one amount is
            // taken from it. It still excludes rows whose Kwota1 and Kwota2 are both zero or NULL.
            CommonInfo.OpenSQLDataTable(String.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU " +
                @"WHERE (Typ=2) AND (P=1) AND (ID_fksSprFin={0}) " +
                @"AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0))", (int)drvW["ID"]), out dt);
            // Only the first returned row, Rows[0], is read, and any further matching rows are
            // ignored. With no rows, Pozostale stays unassigned.
            if (dt.Rows.Count > 0)
            {
                DefTypSprFin.KwotaOkresInformacjiDodatkowej pozostale = new DefTypSprFin.KwotaOkresInformacjiDodatkowej();

                DefTypSprFin.KwotaInformacjiDodatkowej kwotaInformacjiDodatkowej2 = new DefTypSprFin.KwotaInformacjiDodatkowej();
                // The amounts are filled the same way as a user item: KwotaA is the sum, and
                // KwotaB and KwotaC are the parts with NULL read as 0. This amount has no
                // PodstawaPrawna.
                kwotaInformacjiDodatkowej2.KwotaA = (decimal)dt.Rows[0]["Kwota"];
                kwotaInformacjiDodatkowej2.KwotaB = 0;
                kwotaInformacjiDodatkowej2.KwotaC = 0;
                if (dt.Rows[0]["Kwota1"] != DBNull.Value)
                    kwotaInformacjiDodatkowej2.KwotaB = (decimal)dt.Rows[0]["Kwota1"];
                if (dt.Rows[0]["Kwota2"] != DBNull.Value)
                    kwotaInformacjiDodatkowej2.KwotaC = (decimal)dt.Rows[0]["Kwota2"];
                pozostale.RB = kwotaInformacjiDodatkowej2;
                p_ID_2.Pozostale = pozostale;
            }
            // P_ID_2 is complete at this point. It always has its header Kwota, and
            // PozycjaUzytkownika and Pozostale only when their queries returned rows.
            ii4.P_ID_2 = p_ID_2;

            // P_ID_3 repeats the P_ID_2 pattern, with the header taken from drvW columns KC0 to
            // KC2 and the items from fksSprFinU rows with Typ=3.
            DefTypSprFin.PozycjaInformacjiDodatkowej p_ID_3 = new DefTypSprFin.PozycjaInformacjiDodatkowej();
            kwotaOkresInformacjiDodatkowej = new DefTypSprFin.KwotaOkresInformacjiDodatkowej();
            kwotaInformacjiDodatkowej = new DefTypSprFin.KwotaInformacjiDodatkowej();
            kwotaInformacjiDodatkowej.KwotaA = 0;
            kwotaInformacjiDodatkowej.KwotaB = 0;
            kwotaInformacjiDodatkowej.KwotaC = 0;
            if (drvW["KC0"] != DBNull.Value)
                kwotaInformacjiDodatkowej.KwotaA = (decimal)drvW["KC0"];
            if (drvW["KC1"] != DBNull.Value)
                kwotaInformacjiDodatkowej.KwotaB = (decimal)drvW["KC1"];
            if (drvW["KC2"] != DBNull.Value)
                kwotaInformacjiDodatkowej.KwotaC = (decimal)drvW["KC2"];
            kwotaOkresInformacjiDodatkowej.RB = kwotaInformacjiDodatkowej;
            p_ID_3.Kwota = kwotaOkresInformacjiDodatkowej;

            // dt is replaced again here and by the out parameter below, so the P=1 rows of the
            // previous section cannot leak into this one.
            dt = new DataTable();
            // The filters match the Typ=2 item query, with only the Typ number changed to 3.
            CommonInfo.OpenSQLDataTable(String.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU " +
                @"WHERE (Typ=3) AND (P=0) AND (ID_fksSprFin={0}) " +
                @"AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", (int)drvW["ID"]), out dt);
            if (dt.Rows.Count > 0)
            {
                List<DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej> pozycjaUzytkownikas = new List<DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej>();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej pozycjaUzytkownika = new DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej();
                    // The name filter in the query guarantees a non-null NazwaPozycji for this
                    // cast, as in the other sections.
                    pozycjaUzytkownika.NazwaPozycji = (string)dt.Rows[i]["NazwaPozycji"];

                    DefTypSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna kwotaOkresInformacjiDodatkowejZPodstawaPrawna = new DefTypSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
                    DefTypSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna kwotaInformacjiDodatkowejZPodstawaPrawna = new DefTypSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna();
                    DefTypSprFin.PodstawaPrawna podstawaPrawna = new DefTypSprFin.PodstawaPrawna();
                    DefTypSprFin.KwotaInformacjiDodatkowej kwotaInformacjiDodatkowej2 = new DefTypSprFin.KwotaInformacjiDodatkowej();

                    kwotaInformacjiDodatkowej2.KwotaA = (decimal)dt.Rows[i]["Kwota"];
                    kwotaInformacjiDodatkowej2.KwotaB = 0;
                    kwotaInformacjiDodatkowej2.KwotaC = 0;
                    if (dt.Rows[i]["Kwota1"] != DBNull.Value)
                        kwotaInformacjiDodatkowej2.KwotaB = (decimal)dt.Rows[i]["Kwota1"];
                    if (dt.Rows[i]["Kwota2"] != DBNull.Value)
                        kwotaInformacjiDodatkowej2.KwotaC = (decimal)dt.Rows[i]["Kwota2"];
                    kwotaInformacjiDodatkowejZPodstawaPrawna.Kwota = kwotaInformacjiDodatkowej2;
                    podstawaPrawna.Art = "0";
                    if (dt.Rows[i]["Artykul"] != DBNull.Value)
                        podstawaPrawna.Art = (string)dt.Rows[i]["Artykul"];
                    if (dt.Rows[i]["Ustep"] != DBNull.Value)
                        podstawaPrawna.Ust = (string)dt.Rows[i]["Ustep"];
                    if (dt.Rows[i]["Punkt"] != DBNull.Value)
                        podstawaPrawna.Pkt = (string)dt.Rows[i]["Punkt"];
                    if (dt.Rows[i]["Litera"] != DBNull.Value)
                        podstawaPrawna.Lit = (string)dt.Rows[i]["Litera"];
                    kwotaInformacjiDodatkowejZPodstawaPrawna.PodstawaPrawna = podstawaPrawna;

                    kwotaOkresInformacjiDodatkowejZPodstawaPrawna.RB = kwotaInformacjiDodatkowejZPodstawaPrawna;
                    pozycjaUzytkownika.Kwoty = kwotaOkresInformacjiDodatkowejZPodstawaPrawna;

                    pozycjaUzytkownikas.Add(pozycjaUzytkownika);
                }
                // Only assigned when Typ=3 rows exist. Otherwise P_ID_3 carries only its header
                // amount and possibly Pozostale.
                p_ID_3.PozycjaUzytkownika = pozycjaUzytkownikas;

            }
            // Only Rows[0] of this P=1 result is used below, as in P_ID_2.
            CommonInfo.OpenSQLDataTable(String.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU " +
                @"WHERE (Typ=3) AND (P=1) AND (ID_fksSprFin={0}) " +
                @"AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0))", (int)drvW["ID"]), out dt);
            if (dt.Rows.Count > 0)
            {
                DefTypSprFin.KwotaOkresInformacjiDodatkowej pozostale = new DefTypSprFin.KwotaOkresInformacjiDodatkowej();

                DefTypSprFin.KwotaInformacjiDodatkowej kwotaInformacjiDodatkowej2 = new DefTypSprFin.KwotaInformacjiDodatkowej();
                kwotaInformacjiDodatkowej2.KwotaA = (decimal)dt.Rows[0]["Kwota"];
                kwotaInformacjiDodatkowej2.KwotaB = 0;
                kwotaInformacjiDodatkowej2.KwotaC = 0;
                if (dt.Rows[0]["Kwota1"] != DBNull.Value)
                    kwotaInformacjiDodatkowej2.KwotaB = (decimal)dt.Rows[0]["Kwota1"];
                if (dt.Rows[0]["Kwota2"] != DBNull.Value)
                    kwotaInformacjiDodatkowej2.KwotaC = (decimal)dt.Rows[0]["Kwota2"];
                pozostale.RB = kwotaInformacjiDodatkowej2;
                p_ID_3.Pozostale = pozostale;
            }
            // P_ID_3 is attached after both of its queries have run.
            ii4.P_ID_3 = p_ID_3;

            // P_ID_4 repeats the pattern with drvW columns KD0 to KD2 and fksSprFinU rows with
            // Typ=4.
            DefTypSprFin.PozycjaInformacjiDodatkowej p_ID_4 = new DefTypSprFin.PozycjaInformacjiDodatkowej();
            kwotaOkresInformacjiDodatkowej = new DefTypSprFin.KwotaOkresInformacjiDodatkowej();
            kwotaInformacjiDodatkowej = new DefTypSprFin.KwotaInformacjiDodatkowej();
            kwotaInformacjiDodatkowej.KwotaA = 0;
            kwotaInformacjiDodatkowej.KwotaB = 0;
            kwotaInformacjiDodatkowej.KwotaC = 0;
            if (drvW["KD0"] != DBNull.Value)
                kwotaInformacjiDodatkowej.KwotaA = (decimal)drvW["KD0"];
            if (drvW["KD1"] != DBNull.Value)
                kwotaInformacjiDodatkowej.KwotaB = (decimal)drvW["KD1"];
            if (drvW["KD2"] != DBNull.Value)
                kwotaInformacjiDodatkowej.KwotaC = (decimal)drvW["KD2"];
            kwotaOkresInformacjiDodatkowej.RB = kwotaInformacjiDodatkowej;
            p_ID_4.Kwota = kwotaOkresInformacjiDodatkowej;

            dt = new DataTable();
            // The same item filters apply: a nonzero Kwota1 or Kwota2, a non-empty name, and Lp
            // order.
            CommonInfo.OpenSQLDataTable(String.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU " +
                @"WHERE (Typ=4) AND (P=0) AND (ID_fksSprFin={0}) " +
                @"AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", (int)drvW["ID"]), out dt);
            if (dt.Rows.Count > 0)
            {
                List<DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej> pozycjaUzytkownikas = new List<DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej>();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej pozycjaUzytkownika = new DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej();
                    pozycjaUzytkownika.NazwaPozycji = (string)dt.Rows[i]["NazwaPozycji"];

                    DefTypSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna kwotaOkresInformacjiDodatkowejZPodstawaPrawna = new DefTypSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
                    DefTypSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna kwotaInformacjiDodatkowejZPodstawaPrawna = new DefTypSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna();
                    DefTypSprFin.PodstawaPrawna podstawaPrawna = new DefTypSprFin.PodstawaPrawna();
                    DefTypSprFin.KwotaInformacjiDodatkowej kwotaInformacjiDodatkowej2 = new DefTypSprFin.KwotaInformacjiDodatkowej();

                    // KwotaA takes the query's computed sum. For example, Kwota1 = NULL and Kwota2
                    // = 45 give KwotaA 45, KwotaB 0, KwotaC 45.
                    kwotaInformacjiDodatkowej2.KwotaA = (decimal)dt.Rows[i]["Kwota"];
                    kwotaInformacjiDodatkowej2.KwotaB = 0;
                    kwotaInformacjiDodatkowej2.KwotaC = 0;
                    if (dt.Rows[i]["Kwota1"] != DBNull.Value)
                        kwotaInformacjiDodatkowej2.KwotaB = (decimal)dt.Rows[i]["Kwota1"];
                    if (dt.Rows[i]["Kwota2"] != DBNull.Value)
                        kwotaInformacjiDodatkowej2.KwotaC = (decimal)dt.Rows[i]["Kwota2"];
                    kwotaInformacjiDodatkowejZPodstawaPrawna.Kwota = kwotaInformacjiDodatkowej2;
                    // "0" fills Art when Artykul is DBNull, as in every section that carries
                    // PodstawaPrawna.
                    podstawaPrawna.Art = "0";
                    if (dt.Rows[i]["Artykul"] != DBNull.Value)
                        podstawaPrawna.Art = (string)dt.Rows[i]["Artykul"];
                    if (dt.Rows[i]["Ustep"] != DBNull.Value)
                        podstawaPrawna.Ust = (string)dt.Rows[i]["Ustep"];
                    if (dt.Rows[i]["Punkt"] != DBNull.Value)
                        podstawaPrawna.Pkt = (string)dt.Rows[i]["Punkt"];
                    if (dt.Rows[i]["Litera"] != DBNull.Value)
                        podstawaPrawna.Lit = (string)dt.Rows[i]["Litera"];
                    kwotaInformacjiDodatkowejZPodstawaPrawna.PodstawaPrawna = podstawaPrawna;

                    kwotaOkresInformacjiDodatkowejZPodstawaPrawna.RB = kwotaInformacjiDodatkowejZPodstawaPrawna;
                    pozycjaUzytkownika.Kwoty = kwotaOkresInformacjiDodatkowejZPodstawaPrawna;

                    pozycjaUzytkownikas.Add(pozycjaUzytkownika);
                }
                p_ID_4.PozycjaUzytkownika = pozycjaUzytkownikas;

            }
            // Typ=4 leftover amount; only the first row is read.
            CommonInfo.OpenSQLDataTable(String.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU " +
                @"WHERE (Typ=4) AND (P=1) AND (ID_fksSprFin={0}) " +
                @"AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0))", (int)drvW["ID"]), out dt);
            if (dt.Rows.Count > 0)
            {
                DefTypSprFin.KwotaOkresInformacjiDodatkowej pozostale = new DefTypSprFin.KwotaOkresInformacjiDodatkowej();

                DefTypSprFin.KwotaInformacjiDodatkowej kwotaInformacjiDodatkowej2 = new DefTypSprFin.KwotaInformacjiDodatkowej();
                kwotaInformacjiDodatkowej2.KwotaA = (decimal)dt.Rows[0]["Kwota"];
                kwotaInformacjiDodatkowej2.KwotaB = 0;
                kwotaInformacjiDodatkowej2.KwotaC = 0;
                if (dt.Rows[0]["Kwota1"] != DBNull.Value)
                    kwotaInformacjiDodatkowej2.KwotaB = (decimal)dt.Rows[0]["Kwota1"];
                if (dt.Rows[0]["Kwota2"] != DBNull.Value)
                    kwotaInformacjiDodatkowej2.KwotaC = (decimal)dt.Rows[0]["Kwota2"];
                pozostale.RB = kwotaInformacjiDodatkowej2;
                p_ID_4.Pozostale = pozostale;
            }
            // P_ID_4 is attached after both of its queries have run.
            ii4.P_ID_4 = p_ID_4;

            // P_ID_5 repeats the pattern with drvW columns KE0 to KE2 and fksSprFinU rows with
            // Typ=5.
            DefTypSprFin.PozycjaInformacjiDodatkowej p_ID_5 = new DefTypSprFin.PozycjaInformacjiDodatkowej();
            kwotaOkresInformacjiDodatkowej = new DefTypSprFin.KwotaOkresInformacjiDodatkowej();
            kwotaInformacjiDodatkowej = new DefTypSprFin.KwotaInformacjiDodatkowej();
            kwotaInformacjiDodatkowej.KwotaA = 0;
            kwotaInformacjiDodatkowej.KwotaB = 0;
            kwotaInformacjiDodatkowej.KwotaC = 0;
            if (drvW["KE0"] != DBNull.Value)
                kwotaInformacjiDodatkowej.KwotaA = (decimal)drvW["KE0"];
            if (drvW["KE1"] != DBNull.Value)
                kwotaInformacjiDodatkowej.KwotaB = (decimal)drvW["KE1"];
            if (drvW["KE2"] != DBNull.Value)
                kwotaInformacjiDodatkowej.KwotaC = (decimal)drvW["KE2"];
            kwotaOkresInformacjiDodatkowej.RB = kwotaInformacjiDodatkowej;
            p_ID_5.Kwota = kwotaOkresInformacjiDodatkowej;

            dt = new DataTable();
            // Typ=5 user items; the filters and ordering are unchanged from the previous sections.
            CommonInfo.OpenSQLDataTable(String.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU " +
                @"WHERE (Typ=5) AND (P=0) AND (ID_fksSprFin={0}) " +
                @"AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", (int)drvW["ID"]), out dt);
            if (dt.Rows.Count > 0)
            {
                List<DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej> pozycjaUzytkownikas = new List<DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej>();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej pozycjaUzytkownika = new DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej();
                    pozycjaUzytkownika.NazwaPozycji = (string)dt.Rows[i]["NazwaPozycji"];

                    DefTypSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna kwotaOkresInformacjiDodatkowejZPodstawaPrawna = new DefTypSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
                    DefTypSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna kwotaInformacjiDodatkowejZPodstawaPrawna = new DefTypSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna();
                    DefTypSprFin.PodstawaPrawna podstawaPrawna = new DefTypSprFin.PodstawaPrawna();
                    DefTypSprFin.KwotaInformacjiDodatkowej kwotaInformacjiDodatkowej2 = new DefTypSprFin.KwotaInformacjiDodatkowej();

                    kwotaInformacjiDodatkowej2.KwotaA = (decimal)dt.Rows[i]["Kwota"];
                    kwotaInformacjiDodatkowej2.KwotaB = 0;
                    kwotaInformacjiDodatkowej2.KwotaC = 0;
                    if (dt.Rows[i]["Kwota1"] != DBNull.Value)
                        kwotaInformacjiDodatkowej2.KwotaB = (decimal)dt.Rows[i]["Kwota1"];
                    if (dt.Rows[i]["Kwota2"] != DBNull.Value)
                        kwotaInformacjiDodatkowej2.KwotaC = (decimal)dt.Rows[i]["Kwota2"];
                    kwotaInformacjiDodatkowejZPodstawaPrawna.Kwota = kwotaInformacjiDodatkowej2;
                    podstawaPrawna.Art = "0";
                    if (dt.Rows[i]["Artykul"] != DBNull.Value)
                        podstawaPrawna.Art = (string)dt.Rows[i]["Artykul"];
                    if (dt.Rows[i]["Ustep"] != DBNull.Value)
                        podstawaPrawna.Ust = (string)dt.Rows[i]["Ustep"];
                    if (dt.Rows[i]["Punkt"] != DBNull.Value)
                        podstawaPrawna.Pkt = (string)dt.Rows[i]["Punkt"];
                    if (dt.Rows[i]["Litera"] != DBNull.Value)
                        podstawaPrawna.Lit = (string)dt.Rows[i]["Litera"];
                    kwotaInformacjiDodatkowejZPodstawaPrawna.PodstawaPrawna = podstawaPrawna;

                    kwotaOkresInformacjiDodatkowejZPodstawaPrawna.RB = kwotaInformacjiDodatkowejZPodstawaPrawna;
                    pozycjaUzytkownika.Kwoty = kwotaOkresInformacjiDodatkowejZPodstawaPrawna;

                    pozycjaUzytkownikas.Add(pozycjaUzytkownika);
                }
                // Assigned only when at least one Typ=5 item row matched.
                p_ID_5.PozycjaUzytkownika = pozycjaUzytkownikas;

            }
            // Typ=5 leftover amount; Rows[0] only.
            CommonInfo.OpenSQLDataTable(String.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU " +
                @"WHERE (Typ=5) AND (P=1) AND (ID_fksSprFin={0}) " +
                @"AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0))", (int)drvW["ID"]), out dt);
            if (dt.Rows.Count > 0)
            {
                DefTypSprFin.KwotaOkresInformacjiDodatkowej pozostale = new DefTypSprFin.KwotaOkresInformacjiDodatkowej();

                DefTypSprFin.KwotaInformacjiDodatkowej kwotaInformacjiDodatkowej2 = new DefTypSprFin.KwotaInformacjiDodatkowej();
                kwotaInformacjiDodatkowej2.KwotaA = (decimal)dt.Rows[0]["Kwota"];
                kwotaInformacjiDodatkowej2.KwotaB = 0;
                kwotaInformacjiDodatkowej2.KwotaC = 0;
                if (dt.Rows[0]["Kwota1"] != DBNull.Value)
                    kwotaInformacjiDodatkowej2.KwotaB = (decimal)dt.Rows[0]["Kwota1"];
                if (dt.Rows[0]["Kwota2"] != DBNull.Value)
                    kwotaInformacjiDodatkowej2.KwotaC = (decimal)dt.Rows[0]["Kwota2"];
                pozostale.RB = kwotaInformacjiDodatkowej2;
                p_ID_5.Pozostale = pozostale;
            }
            // P_ID_5 is attached after both of its queries have run.
            ii4.P_ID_5 = p_ID_5;

            // P_ID_6 repeats the pattern with drvW columns KF0 to KF2 and fksSprFinU rows with
            // Typ=6.
            DefTypSprFin.PozycjaInformacjiDodatkowej p_ID_6 = new DefTypSprFin.PozycjaInformacjiDodatkowej();
            kwotaOkresInformacjiDodatkowej = new DefTypSprFin.KwotaOkresInformacjiDodatkowej();
            kwotaInformacjiDodatkowej = new DefTypSprFin.KwotaInformacjiDodatkowej();
            kwotaInformacjiDodatkowej.KwotaA = 0;
            kwotaInformacjiDodatkowej.KwotaB = 0;
            kwotaInformacjiDodatkowej.KwotaC = 0;
            if (drvW["KF0"] != DBNull.Value)
                kwotaInformacjiDodatkowej.KwotaA = (decimal)drvW["KF0"];
            if (drvW["KF1"] != DBNull.Value)
                kwotaInformacjiDodatkowej.KwotaB = (decimal)drvW["KF1"];
            if (drvW["KF2"] != DBNull.Value)
                kwotaInformacjiDodatkowej.KwotaC = (decimal)drvW["KF2"];
            kwotaOkresInformacjiDodatkowej.RB = kwotaInformacjiDodatkowej;
            p_ID_6.Kwota = kwotaOkresInformacjiDodatkowej;

            dt = new DataTable();
            // Typ=6 user items, in Lp order, with nonzero amounts and non-empty names only.
            CommonInfo.OpenSQLDataTable(String.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU " +
                @"WHERE (Typ=6) AND (P=0) AND (ID_fksSprFin={0}) " +
                @"AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", (int)drvW["ID"]), out dt);
            if (dt.Rows.Count > 0)
            {
                List<DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej> pozycjaUzytkownikas = new List<DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej>();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej pozycjaUzytkownika = new DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej();
                    pozycjaUzytkownika.NazwaPozycji = (string)dt.Rows[i]["NazwaPozycji"];

                    DefTypSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna kwotaOkresInformacjiDodatkowejZPodstawaPrawna = new DefTypSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
                    DefTypSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna kwotaInformacjiDodatkowejZPodstawaPrawna = new DefTypSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna();
                    DefTypSprFin.PodstawaPrawna podstawaPrawna = new DefTypSprFin.PodstawaPrawna();
                    DefTypSprFin.KwotaInformacjiDodatkowej kwotaInformacjiDodatkowej2 = new DefTypSprFin.KwotaInformacjiDodatkowej();

                    kwotaInformacjiDodatkowej2.KwotaA = (decimal)dt.Rows[i]["Kwota"];
                    kwotaInformacjiDodatkowej2.KwotaB = 0;
                    kwotaInformacjiDodatkowej2.KwotaC = 0;
                    if (dt.Rows[i]["Kwota1"] != DBNull.Value)
                        kwotaInformacjiDodatkowej2.KwotaB = (decimal)dt.Rows[i]["Kwota1"];
                    if (dt.Rows[i]["Kwota2"] != DBNull.Value)
                        kwotaInformacjiDodatkowej2.KwotaC = (decimal)dt.Rows[i]["Kwota2"];
                    kwotaInformacjiDodatkowejZPodstawaPrawna.Kwota = kwotaInformacjiDodatkowej2;
                    podstawaPrawna.Art = "0";
                    if (dt.Rows[i]["Artykul"] != DBNull.Value)
                        podstawaPrawna.Art = (string)dt.Rows[i]["Artykul"];
                    if (dt.Rows[i]["Ustep"] != DBNull.Value)
                        podstawaPrawna.Ust = (string)dt.Rows[i]["Ustep"];
                    if (dt.Rows[i]["Punkt"] != DBNull.Value)
                        podstawaPrawna.Pkt = (string)dt.Rows[i]["Punkt"];
                    if (dt.Rows[i]["Litera"] != DBNull.Value)
                        podstawaPrawna.Lit = (string)dt.Rows[i]["Litera"];
                    kwotaInformacjiDodatkowejZPodstawaPrawna.PodstawaPrawna = podstawaPrawna;

                    kwotaOkresInformacjiDodatkowejZPodstawaPrawna.RB = kwotaInformacjiDodatkowejZPodstawaPrawna;
                    pozycjaUzytkownika.Kwoty = kwotaOkresInformacjiDodatkowejZPodstawaPrawna;

                    pozycjaUzytkownikas.Add(pozycjaUzytkownika);
                }
                p_ID_6.PozycjaUzytkownika = pozycjaUzytkownikas;

            }
            // Typ=6 leftover amount; Rows[0] only.
            CommonInfo.OpenSQLDataTable(String.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU " +
                @"WHERE (Typ=6) AND (P=1) AND (ID_fksSprFin={0}) " +
                @"AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0))", (int)drvW["ID"]), out dt);
            if (dt.Rows.Count > 0)
            {
                DefTypSprFin.KwotaOkresInformacjiDodatkowej pozostale = new DefTypSprFin.KwotaOkresInformacjiDodatkowej();

                DefTypSprFin.KwotaInformacjiDodatkowej kwotaInformacjiDodatkowej2 = new DefTypSprFin.KwotaInformacjiDodatkowej();
                kwotaInformacjiDodatkowej2.KwotaA = (decimal)dt.Rows[0]["Kwota"];
                kwotaInformacjiDodatkowej2.KwotaB = 0;
                kwotaInformacjiDodatkowej2.KwotaC = 0;
                if (dt.Rows[0]["Kwota1"] != DBNull.Value)
                    kwotaInformacjiDodatkowej2.KwotaB = (decimal)dt.Rows[0]["Kwota1"];
                if (dt.Rows[0]["Kwota2"] != DBNull.Value)
                    kwotaInformacjiDodatkowej2.KwotaC = (decimal)dt.Rows[0]["Kwota2"];
                pozostale.RB = kwotaInformacjiDodatkowej2;
                p_ID_6.Pozostale = pozostale;
            }
            // P_ID_6 is attached after both of its queries have run.
            ii4.P_ID_6 = p_ID_6;

            // P_ID_7 repeats the pattern with drvW columns KG0 to KG2 and fksSprFinU rows with
            // Typ=7.
            DefTypSprFin.PozycjaInformacjiDodatkowej p_ID_7 = new DefTypSprFin.PozycjaInformacjiDodatkowej();
            kwotaOkresInformacjiDodatkowej = new DefTypSprFin.KwotaOkresInformacjiDodatkowej();
            kwotaInformacjiDodatkowej = new DefTypSprFin.KwotaInformacjiDodatkowej();
            kwotaInformacjiDodatkowej.KwotaA = 0;
            kwotaInformacjiDodatkowej.KwotaB = 0;
            kwotaInformacjiDodatkowej.KwotaC = 0;
            if (drvW["KG0"] != DBNull.Value)
                kwotaInformacjiDodatkowej.KwotaA = (decimal)drvW["KG0"];
            if (drvW["KG1"] != DBNull.Value)
                kwotaInformacjiDodatkowej.KwotaB = (decimal)drvW["KG1"];
            if (drvW["KG2"] != DBNull.Value)
                kwotaInformacjiDodatkowej.KwotaC = (decimal)drvW["KG2"];
            kwotaOkresInformacjiDodatkowej.RB = kwotaInformacjiDodatkowej;
            p_ID_7.Kwota = kwotaOkresInformacjiDodatkowej;

            dt = new DataTable();
            // Typ=7 user items, filtered and ordered as in the other sections.
            CommonInfo.OpenSQLDataTable(String.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU " +
                @"WHERE (Typ=7) AND (P=0) AND (ID_fksSprFin={0}) " +
                @"AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", (int)drvW["ID"]), out dt);
            if (dt.Rows.Count > 0)
            {
                List<DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej> pozycjaUzytkownikas = new List<DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej>();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej pozycjaUzytkownika = new DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej();
                    pozycjaUzytkownika.NazwaPozycji = (string)dt.Rows[i]["NazwaPozycji"];

                    DefTypSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna kwotaOkresInformacjiDodatkowejZPodstawaPrawna = new DefTypSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
                    DefTypSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna kwotaInformacjiDodatkowejZPodstawaPrawna = new DefTypSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna();
                    DefTypSprFin.PodstawaPrawna podstawaPrawna = new DefTypSprFin.PodstawaPrawna();
                    DefTypSprFin.KwotaInformacjiDodatkowej kwotaInformacjiDodatkowej2 = new DefTypSprFin.KwotaInformacjiDodatkowej();

                    kwotaInformacjiDodatkowej2.KwotaA = (decimal)dt.Rows[i]["Kwota"];
                    kwotaInformacjiDodatkowej2.KwotaB = 0;
                    kwotaInformacjiDodatkowej2.KwotaC = 0;
                    if (dt.Rows[i]["Kwota1"] != DBNull.Value)
                        kwotaInformacjiDodatkowej2.KwotaB = (decimal)dt.Rows[i]["Kwota1"];
                    if (dt.Rows[i]["Kwota2"] != DBNull.Value)
                        kwotaInformacjiDodatkowej2.KwotaC = (decimal)dt.Rows[i]["Kwota2"];
                    kwotaInformacjiDodatkowejZPodstawaPrawna.Kwota = kwotaInformacjiDodatkowej2;
                    podstawaPrawna.Art = "0";
                    if (dt.Rows[i]["Artykul"] != DBNull.Value)
                        podstawaPrawna.Art = (string)dt.Rows[i]["Artykul"];
                    if (dt.Rows[i]["Ustep"] != DBNull.Value)
                        podstawaPrawna.Ust = (string)dt.Rows[i]["Ustep"];
                    if (dt.Rows[i]["Punkt"] != DBNull.Value)
                        podstawaPrawna.Pkt = (string)dt.Rows[i]["Punkt"];
                    if (dt.Rows[i]["Litera"] != DBNull.Value)
                        podstawaPrawna.Lit = (string)dt.Rows[i]["Litera"];
                    kwotaInformacjiDodatkowejZPodstawaPrawna.PodstawaPrawna = podstawaPrawna;

                    kwotaOkresInformacjiDodatkowejZPodstawaPrawna.RB = kwotaInformacjiDodatkowejZPodstawaPrawna;
                    pozycjaUzytkownika.Kwoty = kwotaOkresInformacjiDodatkowejZPodstawaPrawna;

                    pozycjaUzytkownikas.Add(pozycjaUzytkownika);
                }
                p_ID_7.PozycjaUzytkownika = pozycjaUzytkownikas;

            }
            // Typ=7 leftover amount; Rows[0] only.
            CommonInfo.OpenSQLDataTable(String.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU " +
                @"WHERE (Typ=7) AND (P=1) AND (ID_fksSprFin={0}) " +
                @"AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0))", (int)drvW["ID"]), out dt);
            if (dt.Rows.Count > 0)
            {
                DefTypSprFin.KwotaOkresInformacjiDodatkowej pozostale = new DefTypSprFin.KwotaOkresInformacjiDodatkowej();

                DefTypSprFin.KwotaInformacjiDodatkowej kwotaInformacjiDodatkowej2 = new DefTypSprFin.KwotaInformacjiDodatkowej();
                kwotaInformacjiDodatkowej2.KwotaA = (decimal)dt.Rows[0]["Kwota"];
                kwotaInformacjiDodatkowej2.KwotaB = 0;
                kwotaInformacjiDodatkowej2.KwotaC = 0;
                if (dt.Rows[0]["Kwota1"] != DBNull.Value)
                    kwotaInformacjiDodatkowej2.KwotaB = (decimal)dt.Rows[0]["Kwota1"];
                if (dt.Rows[0]["Kwota2"] != DBNull.Value)
                    kwotaInformacjiDodatkowej2.KwotaC = (decimal)dt.Rows[0]["Kwota2"];
                pozostale.RB = kwotaInformacjiDodatkowej2;
                p_ID_7.Pozostale = pozostale;
            }
            // P_ID_7 is attached after both of its queries have run.
            ii4.P_ID_7 = p_ID_7;

            // P_ID_8 differs from the other sections. It uses PozycjaInformacjiDodatkowej2, its
            // items have no PodstawaPrawna, and it has no P=1 query, so no Pozostale is filled.
            // The header still comes from drvW columns KH0 to KH2, with 0 for DBNull.
            DefTypSprFin.PozycjaInformacjiDodatkowej2 p_ID_8 = new DefTypSprFin.PozycjaInformacjiDodatkowej2();
            // These variables carry their own numbered names because their types or nesting differ
            // from the shared variables used by the other sections.
            DefTypSprFin.KwotaOkresInformacjiDodatkowej kwotaOkresInformacjiDodatkowej1 = new DefTypSprFin.KwotaOkresInformacjiDodatkowej();
            DefTypSprFin.KwotaInformacjiDodatkowej kwotaInformacjiDodatkowej3 = new DefTypSprFin.KwotaInformacjiDodatkowej();
            kwotaInformacjiDodatkowej3.KwotaA = 0;
            kwotaInformacjiDodatkowej3.KwotaB = 0;
            kwotaInformacjiDodatkowej3.KwotaC = 0;
            if (drvW["KH0"] != DBNull.Value)
                kwotaInformacjiDodatkowej3.KwotaA = (decimal)drvW["KH0"];
            if (drvW["KH1"] != DBNull.Value)
                kwotaInformacjiDodatkowej3.KwotaB = (decimal)drvW["KH1"];
            if (drvW["KH2"] != DBNull.Value)
                kwotaInformacjiDodatkowej3.KwotaC = (decimal)drvW["KH2"];
            kwotaOkresInformacjiDodatkowej1.RB = kwotaInformacjiDodatkowej3;
            p_ID_8.Kwota = kwotaOkresInformacjiDodatkowej1;

            dt = new DataTable();
            // The item query is the same as elsewhere, apart from Typ=8. Artykul, Ustep, Punkt and
            // Litera are returned by * but not read for this section.
            CommonInfo.OpenSQLDataTable(String.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU " +
                @"WHERE (Typ=8) AND (P=0) AND (ID_fksSprFin={0}) " +
                @"AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", (int)drvW["ID"]), out dt);
            if (dt.Rows.Count > 0)
            {
                // The list holds KwotaOkresUzytkownikaInformacjiDodatkowej items. Each pairs a
                // name directly with a period amount, with no legal-basis wrapper.
                List<DefTypSprFin.KwotaOkresUzytkownikaInformacjiDodatkowej> pozycjaUzytkownikas = new List<DefTypSprFin.KwotaOkresUzytkownikaInformacjiDodatkowej>();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DefTypSprFin.KwotaOkresUzytkownikaInformacjiDodatkowej pozycjaUzytkownika = new DefTypSprFin.KwotaOkresUzytkownikaInformacjiDodatkowej();
                    pozycjaUzytkownika.NazwaPozycji = (string)dt.Rows[i]["NazwaPozycji"];

                    DefTypSprFin.KwotaOkresInformacjiDodatkowej kwotaOkresInformacjiDodatkowej2 = new DefTypSprFin.KwotaOkresInformacjiDodatkowej();
                    DefTypSprFin.KwotaInformacjiDodatkowej kwotaInformacjiDodatkowej4 = new DefTypSprFin.KwotaInformacjiDodatkowej();

                    // The three amounts are filled as in the other sections. For example, Kwota1 =
                    // 30 and Kwota2 = 70 give KwotaA 100, KwotaB 30, KwotaC 70.
                    kwotaInformacjiDodatkowej4.KwotaA = (decimal)dt.Rows[i]["Kwota"];
                    kwotaInformacjiDodatkowej4.KwotaB = 0;
                    kwotaInformacjiDodatkowej4.KwotaC = 0;
                    if (dt.Rows[i]["Kwota1"] != DBNull.Value)
                        kwotaInformacjiDodatkowej4.KwotaB = (decimal)dt.Rows[i]["Kwota1"];
                    if (dt.Rows[i]["Kwota2"] != DBNull.Value)
                        kwotaInformacjiDodatkowej4.KwotaC = (decimal)dt.Rows[i]["Kwota2"];
                    kwotaOkresInformacjiDodatkowej2.RB = kwotaInformacjiDodatkowej4;
                    // Here the period amount goes straight into Kwoty, skipping the
                    // ZPodstawaPrawna layer used by the other sections.
                    pozycjaUzytkownika.Kwoty = kwotaOkresInformacjiDodatkowej2;

                    pozycjaUzytkownikas.Add(pozycjaUzytkownika);
                }
                // Assigned only when Typ=8 rows exist. Otherwise P_ID_8 holds just its header
                // amount.
                p_ID_8.PozycjaUzytkownika = pozycjaUzytkownikas;

            }
            // P_ID_8 is attached with no leftover amount, since this section runs no P=1 query.
            ii4.P_ID_8 = p_ID_8;

            // P_ID_9 returns to the standard pattern, with drvW columns KI0 to KI2 and fksSprFinU
            // rows with Typ=9, including PodstawaPrawna and Pozostale.
            DefTypSprFin.PozycjaInformacjiDodatkowej p_ID_9 = new DefTypSprFin.PozycjaInformacjiDodatkowej();
            kwotaOkresInformacjiDodatkowej = new DefTypSprFin.KwotaOkresInformacjiDodatkowej();
            kwotaInformacjiDodatkowej = new DefTypSprFin.KwotaInformacjiDodatkowej();
            kwotaInformacjiDodatkowej.KwotaA = 0;
            kwotaInformacjiDodatkowej.KwotaB = 0;
            kwotaInformacjiDodatkowej.KwotaC = 0;
            if (drvW["KI0"] != DBNull.Value)
                kwotaInformacjiDodatkowej.KwotaA = (decimal)drvW["KI0"];
            if (drvW["KI1"] != DBNull.Value)
                kwotaInformacjiDodatkowej.KwotaB = (decimal)drvW["KI1"];
            if (drvW["KI2"] != DBNull.Value)
                kwotaInformacjiDodatkowej.KwotaC = (decimal)drvW["KI2"];
            kwotaOkresInformacjiDodatkowej.RB = kwotaInformacjiDodatkowej;
            p_ID_9.Kwota = kwotaOkresInformacjiDodatkowej;

            dt = new DataTable();
            // Typ=9 user items, with the same filters and Lp ordering as P_ID_2 to P_ID_7.
            CommonInfo.OpenSQLDataTable(String.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU " +
                @"WHERE (Typ=9) AND (P=0) AND (ID_fksSprFin={0}) " +
                @"AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", (int)drvW["ID"]), out dt);
            if (dt.Rows.Count > 0)
            {
                List<DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej> pozycjaUzytkownikas = new List<DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej>();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej pozycjaUzytkownika = new DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej();
                    pozycjaUzytkownika.NazwaPozycji = (string)dt.Rows[i]["NazwaPozycji"];

                    DefTypSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna kwotaOkresInformacjiDodatkowejZPodstawaPrawna = new DefTypSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
                    DefTypSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna kwotaInformacjiDodatkowejZPodstawaPrawna = new DefTypSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna();
                    DefTypSprFin.PodstawaPrawna podstawaPrawna = new DefTypSprFin.PodstawaPrawna();
                    DefTypSprFin.KwotaInformacjiDodatkowej kwotaInformacjiDodatkowej2 = new DefTypSprFin.KwotaInformacjiDodatkowej();

                    kwotaInformacjiDodatkowej2.KwotaA = (decimal)dt.Rows[i]["Kwota"];
                    kwotaInformacjiDodatkowej2.KwotaB = 0;
                    kwotaInformacjiDodatkowej2.KwotaC = 0;
                    if (dt.Rows[i]["Kwota1"] != DBNull.Value)
                        kwotaInformacjiDodatkowej2.KwotaB = (decimal)dt.Rows[i]["Kwota1"];
                    if (dt.Rows[i]["Kwota2"] != DBNull.Value)
                        kwotaInformacjiDodatkowej2.KwotaC = (decimal)dt.Rows[i]["Kwota2"];
                    kwotaInformacjiDodatkowejZPodstawaPrawna.Kwota = kwotaInformacjiDodatkowej2;
                    podstawaPrawna.Art = "0";
                    if (dt.Rows[i]["Artykul"] != DBNull.Value)
                        podstawaPrawna.Art = (string)dt.Rows[i]["Artykul"];
                    if (dt.Rows[i]["Ustep"] != DBNull.Value)
                        podstawaPrawna.Ust = (string)dt.Rows[i]["Ustep"];
                    if (dt.Rows[i]["Punkt"] != DBNull.Value)
                        podstawaPrawna.Pkt = (string)dt.Rows[i]["Punkt"];
                    if (dt.Rows[i]["Litera"] != DBNull.Value)
                        podstawaPrawna.Lit = (string)dt.Rows[i]["Litera"];
                    kwotaInformacjiDodatkowejZPodstawaPrawna.PodstawaPrawna = podstawaPrawna;

                    kwotaOkresInformacjiDodatkowejZPodstawaPrawna.RB = kwotaInformacjiDodatkowejZPodstawaPrawna;
                    pozycjaUzytkownika.Kwoty = kwotaOkresInformacjiDodatkowejZPodstawaPrawna;

                    pozycjaUzytkownikas.Add(pozycjaUzytkownika);
                }
                p_ID_9.PozycjaUzytkownika = pozycjaUzytkownikas;

            }
            // Typ=9 leftover amount; only Rows[0] is read.
            CommonInfo.OpenSQLDataTable(String.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU " +
                @"WHERE (Typ=9) AND (P=1) AND (ID_fksSprFin={0}) " +
                @"AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0))", (int)drvW["ID"]), out dt);
            if (dt.Rows.Count > 0)
            {
                DefTypSprFin.KwotaOkresInformacjiDodatkowej pozostale = new DefTypSprFin.KwotaOkresInformacjiDodatkowej();

                DefTypSprFin.KwotaInformacjiDodatkowej kwotaInformacjiDodatkowej2 = new DefTypSprFin.KwotaInformacjiDodatkowej();
                kwotaInformacjiDodatkowej2.KwotaA = (decimal)dt.Rows[0]["Kwota"];
                kwotaInformacjiDodatkowej2.KwotaB = 0;
                kwotaInformacjiDodatkowej2.KwotaC = 0;
                if (dt.Rows[0]["Kwota1"] != DBNull.Value)
                    kwotaInformacjiDodatkowej2.KwotaB = (decimal)dt.Rows[0]["Kwota1"];
                if (dt.Rows[0]["Kwota2"] != DBNull.Value)
                    kwotaInformacjiDodatkowej2.KwotaC = (decimal)dt.Rows[0]["Kwota2"];
                pozostale.RB = kwotaInformacjiDodatkowej2;
                p_ID_9.Pozostale = pozostale;
            }
            // This is the last section. ii4 now holds P_ID_1 to P_ID_11.
            ii4.P_ID_9 = p_ID_9;

            // The tax section is attached to ozm only after every query has finished. An exception
            // in any query or cast above leaves ozm unattached, and jednostkaMikro keeps its
            // previous value.
            ozm.InformacjaDodatkowaDotyczacaPodatkuDochodowego = ii4;

            // jednostkaMikro must already exist here, or this assignment throws
            // NullReferenceException. Any earlier value of the property is replaced in full,
            // including its attachment list.
            jednostkaMikro.InformacjeUzupelniajaceDoBilansuJednostkaMikro = ozm;
        }
    }
}
