/*
 * Maps a statement number onto that tab's binding source, lock box, header UID and two strings,
 * and runs the shared actions through them: edit a line, drill into a line's accounts, recompute,
 * clear, lock and print. Numbers 1 to 5 pick their own members, and any other number falls to
 * statement 6's. tylkoOdczyt, BlOkr and the tab's lock box together gate every change. After a
 * change the statement is reloaded through Bilans and the selected line is found again. The
 * one-line handlers at the end only fix the number.
 */
using System;
using System.Data;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
    /// <summary>
    /// The toolbar and grid handlers of statements 1 to 5 (balance sheet, income statement by
    /// function and by nature, cash flows by the indirect and the direct method), which the
    /// designer wires but no piece holds. They work as those of statement 6 in
    /// F_SprawozdaniaXML.ZakladkiPozostale.cs, on the tab's own grid, binding source and lock box.
    /// </summary>
    public partial class F_SprawozdaniaXML : Form
    {
        /// <summary>
        /// Any nr outside 1 to 5, including 0, returns statement 6's source; the four selectors
        /// below share this fallback, so one nr always picks members of the same tab.
        /// </summary>
        private BindingSource BsS(byte nr)
        {
            switch (nr)
            {
                case 1: return bsS1;
                case 2: return bsS2;
                case 3: return bsS3;
                case 4: return bsS4;
                case 5: return bsS5;
                default: return bsS6;
            }
        }

        /// <summary>
        /// The lock box read by EditS, KontaS, NaliczSpr and ZerujS and written to the database by
        /// BlokadaS.
        /// </summary>
        private CheckBox ChBlokada(byte nr)
        {
            switch (nr)
            {
                case 1: return chBlokada1;
                case 2: return chBlokada2;
                case 3: return chBlokada3;
                case 4: return chBlokada4;
                case 5: return chBlokada5;
                default: return chBlokada6;
            }
        }

        /// <summary>
        /// Guid.Empty here makes ZerujS and BlokadaS do nothing.
        /// </summary>
        private Guid UIDS(byte nr)
        {
            switch (nr)
            {
                case 1: return UID1;
                case 2: return UID2;
                case 3: return UID3;
                case 4: return UID4;
                case 5: return UID5;
                default: return UID6;
            }
        }

        /// <summary>
        /// Passed as they stand to the edit dialog and to Konta, together with NapKS.
        /// </summary>
        private string NapBS(byte nr)
        {
            switch (nr)
            {
                case 1: return napBS1;
                case 2: return napBS2;
                case 3: return napBS3;
                case 4: return napBS4;
                case 5: return napBS5;
                default: return napBS6;
            }
        }

        private string NapKS(byte nr)
        {
            switch (nr)
            {
                case 1: return napKS1;
                case 2: return napKS2;
                case 3: return napKS3;
                case 4: return napKS4;
                case 5: return napKS5;
                default: return napKS6;
            }
        }

        /// <summary>
        /// Short name and full title of each statement, for the reports and the clearing question.
        /// </summary>
        private static readonly string[] NazwaS = { "", "BILANS ", "RZiS (kalk) ", "RZiS (por) ", "RPP (pośr) ", "RPP (bezpośr) " };
        /// <summary>
        /// Both arrays keep an empty entry at index 0 so that nr is its own index for statements 1
        /// to 5.
        /// </summary>
        private static readonly string[] TytulS = { "", "BILANS ", "Rachunek zysków i strat (wariant kalkulacyjny)", "Rachunek zysków i strat (wariant porównawczy)",
            "Rachunek przepływów pieniężnych (metoda pośrednia)", "Rachunek przepływów pieniężnych (metoda bezpośrednia)" };

        /// <summary>
        /// Edits the selected line in a dialog and then passes fk_Zest_p the change in both
        /// amounts, not the new amounts themselves.
        /// </summary>
        private void EditS(byte nr)
        {
            BindingSource bs = BsS(nr);
            // The guards return without a message; the Count check must come before
            // bs[bs.Position] is read.
            if (tylkoOdczyt) return;
            if (BlOkr) return;
            if (ChBlokada(nr).Checked) return;
            if (bs.Count == 0) return;

            DataRowView rv = (DataRowView)bs[bs.Position];
            DataTable dtt = new DataTable();
            // Any fkrZest_w row that points at this line's UID_fkrZest marks the line as a sum of
            // other lines; the user is warned but editing goes on.
            CommonInfo.OpenSQLDataTable(string.Format("SELECT  UID FROM fkrZest_w WHERE UID_fkrZest='{0}'", (Guid)rv["UID_fkrZest"]), out dtt);
            if (dtt.Rows.Count > 0)
                MessageBox.Show("Wiersz jest sumą innych wierszy - nie powinno się go poprawiać !!!");

            Guid g = (Guid)rv["UID"];
            // The amounts as shown before the dialog, with null read as 0, kept so the difference
            // can be taken afterwards.
            decimal kw1 = 0, kw2 = 0;
            if (rv["Kwota1"] != DBNull.Value) kw1 = (decimal)rv["Kwota1"];
            if (rv["Kwota2"] != DBNull.Value) kw2 = (decimal)rv["Kwota2"];

            using (F_SprawozdaniaXML_Add dlg = new F_SprawozdaniaXML_Add(g, nr, NapBS(nr), NapKS(nr)))
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // Re-reads the amounts the dialog saved, with IsNull giving 0 for null, so
                    // both sides of the difference treat null the same way.
                    CommonInfo.OpenSQLDataTable($"select Kw1=IsNull(Kwota1,0),Kw2=IsNull(Kwota2,0) from  fkrZest_ns WHERE UID='{g}'", out dt);
                    if (dt.Rows.Count > 0)
                    {
                        // For example, Kwota1 shown as 100 and saved as 150 gives kw1 = 50; an
                        // unchanged amount gives 0.
                        kw1 = (decimal)dt.Rows[0]["Kw1"] - kw1;
                        kw2 = (decimal)dt.Rows[0]["Kw2"] - kw2;
                        // Replace turns a comma decimal separator into a dot so the value reads as
                        // a SQL number, e.g. "50,25" becomes "50.25".
                        CommonInfo.ExecuteNonQuerySQL($"EXEC fk_Zest_p '{g}',{kw1.ToString().Replace(',', '.')},{kw2.ToString().Replace(',', '.')}");
                    }
                    // Runs whenever the dialog returns OK, even if the line was not found again.
                    RefreshItS(nr);
                }
            }
        }

        /// <summary>
        /// Reloads statement nr and keeps the selected line, matched by UID.
        /// </summary>
        private void RefreshItS(byte nr)
        {
            // The UID is taken before Bilans reloads the data, because the reload moves the
            // position.
            Guid g = Guid.Empty;
            if (BsS(nr).Current != null)
                g = (Guid)((DataRowView)BsS(nr).Current)["UID"];
            Bilans(nr);
            BindingSource bs = BsS(nr);
            // With one row or none there is no position to restore; if Find returns -1 because the
            // line is gone, the position stays where the reload left it.
            if (bs.Count > 1 && g != Guid.Empty)
            {
                int pp = bs.Find("UID", g);
                if (pp >= 0)
                    bs.Position = pp;
            }
        }

        /// <summary>
        /// Opens the account list of the selected line, but only for rows whose kk is "K"; for
        /// other rows a double-click does nothing.
        /// </summary>
        private void KontaS(byte nr)
        {
            BindingSource bs = BsS(nr);
            if (bs.Current == null)
                return;
            DataRowView rv = (DataRowView)bs.Current;
            if ((string)rv["kk"] != "K")
                return;
            // The same three conditions that stop EditS are passed to Konta as a read-only flag
            // instead of ending the call.
            bool Blok = tylkoOdczyt || BlOkr || ChBlokada(nr).Checked;
            decimal kw1 = 0, kw2 = 0;
            if (rv["Kwota1"] != DBNull.Value) kw1 = (decimal)rv["Kwota1"];
            if (rv["Kwota2"] != DBNull.Value) kw2 = (decimal)rv["Kwota2"];
            // The caption is Lp, two spaces and Nazwa, e.g. "12  Aktywa".
            Konta((Guid)rv["UID"], nr, Blok, NapBS(nr), NapKS(nr), rv["Lp"].ToString() + "  " + (string)rv["Nazwa"], kw1, kw2);
        }

        /// <summary>
        /// Unlike EditS, this says why it refuses when the period or the statement is locked.
        /// </summary>
        private void NaliczSpr(byte nr)
        {
            if (tylkoOdczyt) return;
            if (BlOkr)
            {
                MessageBox.Show("Blokada okresu", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (ChBlokada(nr).Checked)
            {
                MessageBox.Show("Blokada zmiany danych", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The line is found again by Lp, read as a short, rather than by UID as RefreshItS
            // does; -1 means no line was selected.
            short lp = -1;
            if (BsS(nr).Current != null)
                lp = (short)((DataRowView)BsS(nr).Current)["Lp"];
            // NaliczS computes and Bilans then reloads, so the grid shows the new amounts before
            // the position is restored.
            NaliczS(nr);
            Bilans(nr);
            BindingSource bs = BsS(nr);
            if (bs.Count > 1 && lp > -1)
            {
                int pp = bs.Find("Lp", lp);
                if (pp >= 0)
                    bs.Position = pp;
            }
        }

        /// <summary>
        /// Clears the statement through Zeruj only when a header UID exists and the user answers
        /// Yes; the question uses the trimmed short name, e.g. "BILANS".
        /// </summary>
        private void ZerujS(byte nr)
        {
            if (tylkoOdczyt) return;
            if (BlOkr) return;
            if (ChBlokada(nr).Checked) return;
            if (UIDS(nr) != Guid.Empty)
            {
                if (MessageBox.Show("Czy usunąć wszystkie dane z formularza " + NazwaS[nr].Trim() + " ?", "Uwaga", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Zeruj(UIDS(nr));
                    RefreshItS(nr);
                }
            }
        }

        /// <summary>
        /// Click is raised after the box toggles, so Checked is already the new state; it is stored
        /// as 1 or 0 in the header row.
        /// </summary>
        private void BlokadaS(byte nr)
        {
            if (UIDS(nr) != Guid.Empty)
                CommonInfo.ExecuteNonQuerySQL($"UPDATE fkrZest_n SET Blokada={(ChBlokada(nr).Checked ? 1 : 0)} WHERE UID='{UIDS(nr)}'");
        }

        /// <summary>
        /// Only checks that a line is selected; PrintXML takes no statement number.
        /// </summary>
        private void PrintItS_1(byte nr)
        {
            if (BsS(nr).Current == null) return;
            PrintXML();
        }

        /// <summary>
        /// The header UID comes from the selected line's UID_fkrZest_n and is printed with the
        /// statement's short name and title.
        /// </summary>
        private void PrintItS_2(byte nr)
        {
            if (BsS(nr).Current == null) return;
            PrintPoz((Guid)((DataRowView)BsS(nr).Current)["UID_fkrZest_n"], NazwaS[nr], TytulS[nr]);
        }

        private void PrintItS_3(byte nr)
        {
            if (BsS(nr).Current == null) return;
            PrintKonta((Guid)((DataRowView)BsS(nr).Current)["UID_fkrZest_n"], NazwaS[nr], TytulS[nr]);
        }

        /// <summary>
        /// These forwarders take no arguments and fix the statement number.
        /// </summary>
        private void RefreshIt1() { RefreshItS(1); }
        private void RefreshIt2() { RefreshItS(2); }
        private void RefreshIt3() { RefreshItS(3); }
        private void RefreshIt4() { RefreshItS(4); }
        private void RefreshIt5() { RefreshItS(5); }
        private void Edit2() { EditS(2); }
        private void Edit3() { EditS(3); }
        private void Edit4() { EditS(4); }
        private void Edit5() { EditS(5); }
        private void Konta1() { KontaS(1); }
        private void PrintIt2_1() { PrintItS_1(2); }
        private void PrintIt3_1() { PrintItS_1(3); }
        private void PrintIt4_1() { PrintItS_1(4); }
        private void PrintIt5_1() { PrintItS_1(5); }

        /// <summary>
        /// A double-click on a grid opens the selected line's accounts through KontaS.
        /// </summary>
        private void dgMain1_DoubleClick(object sender, EventArgs e) { KontaS(1); }
        private void dgMain2_DoubleClick(object sender, EventArgs e) { KontaS(2); }
        private void dgMain3_DoubleClick(object sender, EventArgs e) { KontaS(3); }
        private void dgMain4_DoubleClick(object sender, EventArgs e) { KontaS(4); }
        private void dgMain5_DoubleClick(object sender, EventArgs e) { KontaS(5); }
        private void btnEdit2_Click(object sender, EventArgs e) { EditS(2); }
        private void btnEdit3_Click(object sender, EventArgs e) { EditS(3); }
        private void btnEdit4_Click(object sender, EventArgs e) { EditS(4); }
        private void btnEdit5_Click(object sender, EventArgs e) { EditS(5); }
        /// <summary>
        /// The export reads the tab's grid directly, not its binding source.
        /// </summary>
        private void btnExportToCSV2_Click(object sender, EventArgs e) { CommonInfo.ExtractDatagridToCSV(dgMain2); }
        private void btnExportToCSV3_Click(object sender, EventArgs e) { CommonInfo.ExtractDatagridToCSV(dgMain3); }
        private void btnExportToCSV4_Click(object sender, EventArgs e) { CommonInfo.ExtractDatagridToCSV(dgMain4); }
        private void btnExportToCSV5_Click(object sender, EventArgs e) { CommonInfo.ExtractDatagridToCSV(dgMain5); }
        private void btnRefresh2_Click(object sender, EventArgs e) { RefreshItS(2); }
        private void btnRefresh3_Click(object sender, EventArgs e) { RefreshItS(3); }
        private void btnRefresh4_Click(object sender, EventArgs e) { RefreshItS(4); }
        private void btnRefresh5_Click(object sender, EventArgs e) { RefreshItS(5); }
        private void btnPrint2_1_Click(object sender, EventArgs e) { PrintItS_1(2); }
        private void btnPrint2_2_Click(object sender, EventArgs e) { PrintItS_2(2); }
        private void btnPrint2_3_Click(object sender, EventArgs e) { PrintItS_3(2); }
        private void btnPrint3_1_Click(object sender, EventArgs e) { PrintItS_1(3); }
        private void btnPrint3_2_Click(object sender, EventArgs e) { PrintItS_2(3); }
        private void btnPrint3_3_Click(object sender, EventArgs e) { PrintItS_3(3); }
        private void btnPrint4_1_Click(object sender, EventArgs e) { PrintItS_1(4); }
        private void btnPrint4_2_Click(object sender, EventArgs e) { PrintItS_2(4); }
        private void btnPrint4_3_Click(object sender, EventArgs e) { PrintItS_3(4); }
        private void btnPrint5_1_Click(object sender, EventArgs e) { PrintItS_1(5); }
        private void btnPrint5_2_Click(object sender, EventArgs e) { PrintItS_2(5); }
        private void btnPrint5_3_Click(object sender, EventArgs e) { PrintItS_3(5); }
        /// <summary>
        /// Recompute with the same position handling as NaliczSpr.
        /// </summary>
        private void Nalicz2_Click(object sender, EventArgs e) { NaliczSpr(2); }
        private void Nalicz3_Click(object sender, EventArgs e) { NaliczSpr(3); }
        private void Nalicz4_Click(object sender, EventArgs e) { NaliczSpr(4); }
        private void Nalicz5_Click(object sender, EventArgs e) { NaliczSpr(5); }
        private void Zeruj1_Click(object sender, EventArgs e) { ZerujS(1); }
        private void Zeruj2_Click(object sender, EventArgs e) { ZerujS(2); }
        private void Zeruj3_Click(object sender, EventArgs e) { ZerujS(3); }
        private void Zeruj4_Click(object sender, EventArgs e) { ZerujS(4); }
        private void Zeruj5_Click(object sender, EventArgs e) { ZerujS(5); }
        /// <summary>
        /// Each lock box saves its state as soon as it is clicked.
        /// </summary>
        private void chBlokada1_Click(object sender, EventArgs e) { BlokadaS(1); }
        private void chBlokada2_Click(object sender, EventArgs e) { BlokadaS(2); }
        private void chBlokada3_Click(object sender, EventArgs e) { BlokadaS(3); }
        private void chBlokada4_Click(object sender, EventArgs e) { BlokadaS(4); }
        private void chBlokada5_Click(object sender, EventArgs e) { BlokadaS(5); }
        /// <summary>
        /// Konstrukcja and AktualizujK take the statement number in the same way as the shared
        /// routines above.
        /// </summary>
        private void Konstrukcja1_Click(object sender, EventArgs e) { Konstrukcja(1); }
        private void Konstrukcja2_Click(object sender, EventArgs e) { Konstrukcja(2); }
        private void Konstrukcja3_Click(object sender, EventArgs e) { Konstrukcja(3); }
        private void Konstrukcja4_Click(object sender, EventArgs e) { Konstrukcja(4); }
        private void Konstrukcja5_Click(object sender, EventArgs e) { Konstrukcja(5); }
        private void AktK1_Click(object sender, EventArgs e) { AktualizujK(1); }
        private void AktK2_Click(object sender, EventArgs e) { AktualizujK(2); }
        private void AktK3_Click(object sender, EventArgs e) { AktualizujK(3); }
        private void AktK4_Click(object sender, EventArgs e) { AktualizujK(4); }
        private void AktK5_Click(object sender, EventArgs e) { AktualizujK(5); }
    }
}
