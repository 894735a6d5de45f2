using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using norneVia;
using lanroVio;
using FastReport;
using FastReport.Data;
using System.Drawing.Printing;
using EASendMail;
using System.Net.Mail;

namespace P88_FK
{
    public partial class F_SprawozdaniaXML : Form
    {
        #region Do
        /// <summary>
        /// Recomputes KJ0 and KK0 from the item totals. KA0, KD0, KE0, KF0 and KI0 are added; KB0,
        /// KC0, KG0 and KH0 are subtracted; a DBNull total counts as zero. KK0 is 19% of KJ0,
        /// rounded to two places with halves away from zero, and never negative. For example, KJ0 =
        /// 1000.05 gives 190.0095, stored as 190.01, and KJ0 = -500 gives -95, stored as 0.
        /// </summary>
        void SumaPD()
        {
            // This first reset refreshes the controls for totals written just before the call,
            // such as the item total PozPD writes after its own reset.
            bsW.ResetBindings(false);
            decimal Su;
            Su = 0;
            if (drvW["KA0"] != DBNull.Value) { Su += (decimal)drvW["KA0"]; };
            if (drvW["KB0"] != DBNull.Value) { Su -= (decimal)drvW["KB0"]; };
            if (drvW["KC0"] != DBNull.Value) { Su -= (decimal)drvW["KC0"]; };
            if (drvW["KD0"] != DBNull.Value) { Su += (decimal)drvW["KD0"]; };
            if (drvW["KE0"] != DBNull.Value) { Su += (decimal)drvW["KE0"]; };
            if (drvW["KF0"] != DBNull.Value) { Su += (decimal)drvW["KF0"]; };
            if (drvW["KG0"] != DBNull.Value) { Su -= (decimal)drvW["KG0"]; };
            if (drvW["KH0"] != DBNull.Value) { Su -= (decimal)drvW["KH0"]; };
            if (drvW["KI0"] != DBNull.Value) { Su += (decimal)drvW["KI0"]; };
            // KJ0 keeps the signed result, so a negative base stays in the row even though KK0 is
            // clamped below.
            drvW["KJ0"] = Su;

            Su = Su * 19 / 100;
            Su = Math.Round(Su, 2, MidpointRounding.AwayFromZero);
            if (Su < 0) { Su = 0; };
            drvW["KK0"] = Su;
            bsW.ResetBindings(false);
        }

        /// <summary>
        /// Same computation as SumaPD over the p-suffixed columns, writing KJ0p and KK0p. Neither
        /// method reads the other set's columns.
        /// </summary>
        void SumaPDp()
        {
            bsW.ResetBindings(false);
            decimal Su;
            Su = 0;
            if (drvW["KA0p"] != DBNull.Value) { Su += (decimal)drvW["KA0p"]; };
            if (drvW["KB0p"] != DBNull.Value) { Su -= (decimal)drvW["KB0p"]; };
            if (drvW["KC0p"] != DBNull.Value) { Su -= (decimal)drvW["KC0p"]; };
            if (drvW["KD0p"] != DBNull.Value) { Su += (decimal)drvW["KD0p"]; };
            if (drvW["KE0p"] != DBNull.Value) { Su += (decimal)drvW["KE0p"]; };
            if (drvW["KF0p"] != DBNull.Value) { Su += (decimal)drvW["KF0p"]; };
            if (drvW["KG0p"] != DBNull.Value) { Su -= (decimal)drvW["KG0p"]; };
            if (drvW["KH0p"] != DBNull.Value) { Su -= (decimal)drvW["KH0p"]; };
            if (drvW["KI0p"] != DBNull.Value) { Su += (decimal)drvW["KI0p"]; };
            drvW["KJ0p"] = Su;

            Su = Su * 19 / 100;
            Su = Math.Round(Su, 2, MidpointRounding.AwayFromZero);
            if (Su < 0) { Su = 0; };
            drvW["KK0p"] = Su;
            bsW.ResetBindings(false);
        }

        /// <summary>
        /// Stores the amount KwotaPD returns for the box text in column x1, then sets the item
        /// total x0 to x1 plus its sibling part x2, with DBNull counted as zero. Callers swap x1
        /// and x2, so the same method serves either part box. For example, leaving B2 writes KB2
        /// and adds KB1; with KB1 = 100 and KB2 = 30, KB0 becomes 130. x0 is written after the
        /// reset here, so the caller's next SumaPD or SumaPDp reset is what shows it.
        /// </summary>
        void PozPD(string x0, string x1, string x2, string xx)
        {
            drvW[x1] = KwotaPD(xx);
            bsW.ResetBindings(false);

            decimal Su;
            Su = 0;
            // The part is read back from the row rather than from the KwotaPD result, so whatever
            // was stored, including DBNull, goes through the same null check.
            if (drvW[x1] != DBNull.Value) { Su += (decimal)drvW[x1]; };
            if (drvW[x2] != DBNull.Value) { Su += (decimal)drvW[x2]; };
            drvW[x0] = Su;
        }

        /// <summary>
        /// Each Leave handler below follows one pattern: write the box's text into its part column
        /// via PozPD, then recompute the totals of the matching set. The 1-boxes pass (part1,
        /// part2) and the 2-boxes pass them reversed.
        /// </summary>
        private void B1_Leave(object sender, EventArgs e)
        {
            PozPD("KB0", "KB1", "KB2", B1.Text);
            SumaPD();
        }

        /// <summary>
        /// The p variant writes only p-suffixed columns and recomputes only with SumaPDp, so the
        /// current set is left as it is.
        /// </summary>
        private void B1p_Leave(object sender, EventArgs e)
        {
            PozPD("KB0p", "KB1p", "KB2p", B1p.Text);
            SumaPDp();
        }

        private void B2_Leave(object sender, EventArgs e)
        {
            // Arguments are reversed relative to B1_Leave, so KB2 receives the text and KB1 is the
            // addend.
            PozPD("KB0", "KB2", "KB1", B2.Text);
            SumaPD();
        }

        private void B2p_Leave(object sender, EventArgs e)
        {
            PozPD("KB0p", "KB2p", "KB1p", B2p.Text);
            SumaPDp();
        }

        private void C1_Leave(object sender, EventArgs e)
        {
            // Item C follows the same pattern; SumaPD subtracts its total.
            PozPD("KC0", "KC1", "KC2", C1.Text); 
            SumaPD();
        }

        private void C1p_Leave(object sender, EventArgs e)
        {
            PozPD("KC0p", "KC1p", "KC2p", C1p.Text);
            SumaPDp();
        }

        private void C2_Leave(object sender, EventArgs e)
        {
            PozPD("KC0", "KC2", "KC1", C2.Text);
            SumaPD(); 
        }

        private void C2p_Leave(object sender, EventArgs e)
        {
            PozPD("KC0p", "KC2p", "KC1p", C2p.Text);
            SumaPDp();
        }

        private void D1_Leave(object sender, EventArgs e)
        {
            // Item D's total is added in SumaPD.
            PozPD("KD0", "KD1", "KD2", D1.Text);
            SumaPD(); 
        }

        private void D1p_Leave(object sender, EventArgs e)
        {
            PozPD("KD0p", "KD1p", "KD2p", D1p.Text);
            SumaPDp();
        }

        private void D2_Leave(object sender, EventArgs e)
        {
            PozPD("KD0", "KD2", "KD1", D2.Text);
            SumaPD();
        }

        private void D2p_Leave(object sender, EventArgs e)
        {
            PozPD("KD0p", "KD2p", "KD1p", D2p.Text);
            SumaPDp();
        }

        private void E1_Leave(object sender, EventArgs e)
        {
            // Item E's total is added in SumaPD.
            PozPD("KE0", "KE1", "KE2", E1.Text);
            SumaPD();
        }

        private void E1p_Leave(object sender, EventArgs e)
        {
            PozPD("KE0p", "KE1p", "KE2p", E1p.Text);
            SumaPDp();
        }

        private void E2_Leave(object sender, EventArgs e)
        {
            PozPD("KE0", "KE2", "KE1", E2.Text);
            SumaPD(); 
        }

        private void E2p_Leave(object sender, EventArgs e)
        {
            PozPD("KE0p", "KE2p", "KE1p", E2p.Text);
            SumaPDp();
        }

        private void F1_Leave(object sender, EventArgs e)
        {
            // Item F's total is added in SumaPD.
            PozPD("KF0", "KF1", "KF2", F1.Text);
            SumaPD();
        }

        private void F1p_Leave(object sender, EventArgs e)
        {
            PozPD("KF0p", "KF1p", "KF2p", F1p.Text);
            SumaPDp();
        }

        private void F2_Leave(object sender, EventArgs e)
        {
            PozPD("KF0", "KF2", "KF1", F2.Text);
            SumaPD();
        }

        private void F2p_Leave(object sender, EventArgs e)
        {
            PozPD("KF0p", "KF2p", "KF1p", F2p.Text);
            SumaPDp();
        }

        private void G1_Leave(object sender, EventArgs e)
        {
            // Item G's total is subtracted in SumaPD.
            PozPD("KG0", "KG1", "KG2", G1.Text);
            SumaPD(); 
        }

        private void G1p_Leave(object sender, EventArgs e)
        {
            PozPD("KG0p", "KG1p", "KG2p", G1p.Text);
            SumaPDp();
        }

        private void G2_Leave(object sender, EventArgs e)
        {
            PozPD("KG0", "KG2", "KG1", G2.Text);
            SumaPD(); 
        }

        private void G2p_Leave(object sender, EventArgs e)
        {
            PozPD("KG0p", "KG2p", "KG1p", G2p.Text);
            SumaPDp();
        }

        private void H1_Leave(object sender, EventArgs e)
        {
            // Item H's total is subtracted in SumaPD.
            PozPD("KH0", "KH1", "KH2", H1.Text);
            SumaPD();
        }

        private void H1p_Leave(object sender, EventArgs e)
        {
            PozPD("KH0p", "KH1p", "KH2p", H1p.Text);
            SumaPDp();
        }

        private void H2_Leave(object sender, EventArgs e)
        {
            PozPD("KH0", "KH2", "KH1", H2.Text);
            SumaPD(); 
        }

        private void H2p_Leave(object sender, EventArgs e)
        {
            PozPD("KH0p", "KH2p", "KH1p", H2p.Text);
            SumaPDp();
        }

        private void I1_Leave(object sender, EventArgs e)
        {
            // Item I's total is added in SumaPD.
            PozPD("KI0", "KI1", "KI2", I1.Text);
            SumaPD();
        }

        private void I1p_Leave(object sender, EventArgs e)
        {
            PozPD("KI0p", "KI1p", "KI2p", I1p.Text);
            SumaPDp();
        }

        private void I2_Leave(object sender, EventArgs e)
        {
            PozPD("KI0", "KI2", "KI1", I2.Text);
            SumaPD();
        }

        private void I2p_Leave(object sender, EventArgs e)
        {
            PozPD("KI0p", "KI2p", "KI1p", I2p.Text);
            SumaPDp();
        }

        /// <summary>
        /// Handles a base typed in directly. It recomputes only KK0 from the KJ0 already in the row
        /// and does not rebuild KJ0 from items A to I, so a manual KJ0 stays until the next item
        /// edit calls SumaPD and overwrites it. Rounding and the zero floor match SumaPD: KJ0 =
        /// 10.50 gives 1.995, stored as 2.00.
        /// </summary>
        private void J0_Leave(object sender, EventArgs e)
        {
            bsW.ResetBindings(false);

            decimal Su;
            Su = 0;
            if (drvW["KJ0"] != DBNull.Value) { Su = (decimal)drvW["KJ0"]; };

            Su = Su * 19 / 100;
            Su = Math.Round(Su, 2, MidpointRounding.AwayFromZero);
            if (Su < 0) { Su = 0; };
            drvW["KK0"] = Su;
            bsW.ResetBindings(false);
        }

        /// <summary>
        /// Same as J0_Leave for the p set: KK0p is derived from KJ0p alone, and the item columns
        /// are left as they are.
        /// </summary>
        private void J0p_Leave(object sender, EventArgs e)
        {
            bsW.ResetBindings(false);

            decimal Su;
            Su = 0;
            if (drvW["KJ0p"] != DBNull.Value) { Su = (decimal)drvW["KJ0p"]; };

            Su = Su * 19 / 100;
            Su = Math.Round(Su, 2, MidpointRounding.AwayFromZero);
            if (Su < 0) { Su = 0; };
            drvW["KK0p"] = Su;
            bsW.ResetBindings(false);
        }
        #endregion

        private void btnPrint1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the detail dialog for one item, where Co selects which of B to I, and on OK
        /// reloads that item's totals from fksSprFinU. Nothing happens when the row's ID is DBNull.
        /// The dialog gets the read-only flag when either tylkoOdczyt or BlOkr is set.
        /// </summary>
        private void Doch1(F_SprawozdaniaXML_Doch1.TypNoty Co, string Napis)
        {
            if (drvW["ID"] != DBNull.Value)
            {
                int iD = (int)drvW["ID"];

                // An ID of 0 is handled by calling SaveSW and then OpenSW and reading ID again
                // from drvW, so the dialog and the later fksSprFinU query use that reread ID
                // instead of 0.
                if (iD == 0)
                {
                    SaveSW();
                    OpenSW();
                    iD = (int)drvW["ID"];
                }

                bool blO = false;
                if (tylkoOdczyt) { blO = true; }
                if (BlOkr) { blO = true; };
                // The using block disposes the dialog once ShowDialog returns. The second
                // constructor argument is -1 for every item.
                using (F_SprawozdaniaXML_Doch1 frm = new F_SprawozdaniaXML_Doch1(iD, -1, Co, blO, Napis))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // Sums the detail rows for this record and item type; the enum is cast to
                        // byte for the Typ filter. With no GROUP BY, the query returns one row
                        // even when no detail rows match, and the outer IsNull turns those empty
                        // sums into 0. Kw adds Kwota1 and Kwota2 row by row with NULL as 0, so a
                        // row with Kwota1 = 50 and Kwota2 NULL still adds 50. Kwp does the same
                        // for the p columns.
                        string SQL = string.Format("SELECT Kw1=IsNull(Sum(Kwota1),0),Kw2=IsNull(SUM(Kwota2),0), Kw=IsNull(SUM(IsNull(Kwota1,0)+IsNull(kwota2,0)),0),\r\n                        Kw1p=IsNull(Sum(Kwota1p),0),Kw2p=IsNull(SUM(Kwota2p),0), Kwp=IsNull(SUM(IsNull(Kwota1p,0)+IsNull(kwota2p,0)),0)\r\n                        FROM fksSprFinU WHERE (ID_fksSprFin={0})   AND (Typ={1})", iD, (byte)Co);
                        decimal Kw1;
                        decimal Kw2;
                        decimal Kw;
                        decimal Kw1p;
                        decimal Kw2p;
                        decimal Kwp;
                        // Zero defaults keep the values defined if the table comes back without
                        // rows.
                        Kw = 0;
                        Kw1 = 0;
                        Kw2 = 0;
                        Kwp = 0;
                        Kw1p = 0;
                        Kw2p = 0;

                        DataTable table = new DataTable();
                        CommonInfo.OpenSQLDataTable(SQL, out table);
                        if (table.Rows.Count > 0)
                        {
                            Kw = (decimal)table.Rows[0]["Kw"];
                            Kw1 = (decimal)table.Rows[0]["Kw1"];
                            Kw2 = (decimal)table.Rows[0]["Kw2"];

                            Kwp = (decimal)table.Rows[0]["Kwp"];
                            Kw1p = (decimal)table.Rows[0]["Kw1p"];
                            Kw2p = (decimal)table.Rows[0]["Kw2p"];
                        }

                        switch (Co)
                        {
                            case F_SprawozdaniaXML_Doch1.TypNoty.PodDochB:
                                drvW["KB0"] = Kw;
                                drvW["KB1"] = Kw1;
                                drvW["KB2"] = Kw2;
                                drvW["KB0p"] = Kwp;
                                drvW["KB1p"] = Kw1p;
                                drvW["KB2p"] = Kw2p;

                                // This reset shows the new item columns; SumaPD and SumaPDp then
                                // reset again after writing J and K.
                                bsW.ResetBindings(false);

                                SumaPD();
                                SumaPDp();

                                break;
                            case F_SprawozdaniaXML_Doch1.TypNoty.PodDochC:
                                drvW["KC0"] = Kw;
                                drvW["KC1"] = Kw1;
                                drvW["KC2"] = Kw2;
                                drvW["KC0p"] = Kwp;
                                drvW["KC1p"] = Kw1p;
                                drvW["KC2p"] = Kw2p;

                                bsW.ResetBindings(false);
                                SumaPD();
                                SumaPDp();

                                break;
                            case F_SprawozdaniaXML_Doch1.TypNoty.PodDochD:
                                drvW["KD0"] = Kw;
                                drvW["KD1"] = Kw1;
                                drvW["KD2"] = Kw2;
                                drvW["KD0p"] = Kwp;
                                drvW["KD1p"] = Kw1p;
                                drvW["KD2p"] = Kw2p;

                                bsW.ResetBindings(false);
                                SumaPD();
                                SumaPDp();

                                break;
                            case F_SprawozdaniaXML_Doch1.TypNoty.PodDochE:
                                drvW["KE0"] = Kw;
                                drvW["KE1"] = Kw1;
                                drvW["KE2"] = Kw2;
                                drvW["KE0p"] = Kwp;
                                drvW["KE1p"] = Kw1p;
                                drvW["KE2p"] = Kw2p;

                                bsW.ResetBindings(false);
                                SumaPD();
                                SumaPDp();

                                break;
                            case F_SprawozdaniaXML_Doch1.TypNoty.PodDochF:
                                drvW["KF0"] = Kw;
                                drvW["KF1"] = Kw1;
                                drvW["KF2"] = Kw2;
                                drvW["KF0p"] = Kwp;
                                drvW["KF1p"] = Kw1p;
                                drvW["KF2p"] = Kw2p;

                                bsW.ResetBindings(false);
                                SumaPD();
                                SumaPDp();

                                break;
                            case F_SprawozdaniaXML_Doch1.TypNoty.PodDochG:
                                drvW["KG0"] = Kw;
                                drvW["KG1"] = Kw1;
                                drvW["KG2"] = Kw2;
                                drvW["KG0p"] = Kwp;
                                drvW["KG1p"] = Kw1p;
                                drvW["KG2p"] = Kw2p;

                                bsW.ResetBindings(false);
                                SumaPD();
                                SumaPDp();

                                break;
                            case F_SprawozdaniaXML_Doch1.TypNoty.PodDochH:
                                drvW["KH0"] = Kw;
                                drvW["KH1"] = Kw1;
                                drvW["KH2"] = Kw2;
                                drvW["KH0p"] = Kwp;
                                drvW["KH1p"] = Kw1p;
                                drvW["KH2p"] = Kw2p;

                                bsW.ResetBindings(false);
                                SumaPD();
                                SumaPDp();

                                break;
                            case F_SprawozdaniaXML_Doch1.TypNoty.PodDochI:
                                drvW["KI0"] = Kw;
                                drvW["KI1"] = Kw1;
                                drvW["KI2"] = Kw2;
                                drvW["KI0p"] = Kwp;
                                drvW["KI1p"] = Kw1p;
                                drvW["KI2p"] = Kw2p;

                                bsW.ResetBindings(false);
                                SumaPD();
                                SumaPDp();


                                break;
                        }

                    }
                }
            }
        }

        private void btnB_Click(object sender, EventArgs e)
        {
            Doch1(F_SprawozdaniaXML_Doch1.TypNoty.PodDochB, "B. Przychody zwolnione z opodatowania (trwałe różnice pomiędzy zyskiem / stratą dla celów rachunkowych, a dochodem / stratą dla celów podatkowych), w tym:");
        }

        private void btnC_Click(object sender, EventArgs e)
        {
            Doch1(F_SprawozdaniaXML_Doch1.TypNoty.PodDochC, "C. Przychody niepodlegające opodatkwaniu w roku bieżącym, w tym: ");
        }

        private void btnD_Click(object sender, EventArgs e)
        {
            Doch1(F_SprawozdaniaXML_Doch1.TypNoty.PodDochD, "D. Przychody podlegające opodatowaniu w roku bieżącym, ujęte w księgach rachunkowych lat ubiegłych,w tym: ");
        }

        private void btnE_Click(object sender, EventArgs e)
        {
            Doch1(F_SprawozdaniaXML_Doch1.TypNoty.PodDochE, "E. Koszty niestanowiące kosztów uzyskania przychodów (trwałe różnice pomiędzy zyskiem / stratą dla celów rachunkowych a dochodem / stratą dla celów podatkowych), w tym: ");
        }

        private void btnF_Click(object sender, EventArgs e)
        {
            Doch1(F_SprawozdaniaXML_Doch1.TypNoty.PodDochF, "F. Koszty nieuznawane za koszty uzyskania przychodów w bieżącym roku, w tym: ");
        }

        private void btnG_Click(object sender, EventArgs e)
        {
            Doch1(F_SprawozdaniaXML_Doch1.TypNoty.PodDochG, "G. Koszty uznawane za koszty uzyskania przychodów w roku bieżącym ujete w księgach lat ubiegłych, w tym: ");
        }

        private void btnH_Click(object sender, EventArgs e)
        {
            Doch1(F_SprawozdaniaXML_Doch1.TypNoty.PodDochH, "H. Strata z lat ubiegłych, w tym:");
        }

        private void btnI_Click(object sender, EventArgs e)
        {
            Doch1(F_SprawozdaniaXML_Doch1.TypNoty.PodDochI, "I. Inne zmiany podstawy opodatkowania, w tym:");
        }

        /// <summary>
        /// Blocks leaving the picker while the preparation date is earlier than dtpDataDo; equal
        /// dates pass. The error is set here, but it is cleared only in dtpDataSp_ValueChanged.
        /// </summary>
        private void dtpDataSp_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = (DateTime)dtpDataSp.Value < (DateTime)dtpDataDo.Value;
            if (e.Cancel)
                errorProv.SetError(dtpDataSp, "Data sporządzenia nie może być mniejsza niż data końca okresu");
        }

        /// <summary>
        /// Clears the error as soon as the date changes; if the new date is still too early, the
        /// next Validating sets it again.
        /// </summary>
        private void dtpDataSp_ValueChanged(object sender, EventArgs e)
        {
            errorProv.SetError(dtpDataSp, String.Empty);
        }

        /// <summary>
        /// Copies text fields from the fksSprFin record of the period just before _RokObr, for the
        /// same _JK. The previous period is found by date: the DataOd of the current symbol is
        /// looked up, then the symbol with the latest DataOd strictly below it is taken. If any
        /// lookup returns no rows, the method ends without changing drvW.
        /// </summary>
        private void btnKopiaWpr_Click(object sender, EventArgs e)
        {
            //ustal poprzednie
            DataTable TabRO;
            // Single quotes are doubled so the symbol stays inside the SQL string literal, and a
            // null _RokObr becomes an empty string.
            CommonInfo.OpenSQLDataTable(string.Format("SELECT DataOd FROM tblOkresySpraw WHERE Symbol='{0}'", (_RokObr ?? string.Empty).Replace("'", "''")), out TabRO);
            if (TabRO.Rows.Count > 0)
            {
                // yyyyMMdd is the unseparated date form SQL Server reads the same way under any
                // language setting. ORDER BY DataOd DESC puts the nearest earlier period first,
                // and only that first row is used.
                string SQL = string.Format("SELECT Symbol FROM tblOkresySpraw WHERE DataOd<'{0:yyyyMMdd}' ORDER BY DataOd DESC", (DateTime)TabRO.Rows[0]["DataOd"]);
                CommonInfo.OpenSQLDataTable(SQL, out TabRO);
                if (TabRO.Rows.Count > 0)
                {
                    string RokObr = (string)TabRO.Rows[0]["Symbol"];

                    // TabRO is reused for each query; every call replaces it with the new result
                    // before it is read.
                    SQL = string.Format("SELECT * FROM fksSprFin WHERE (JK={0}) AND (RokObr='{1}')", _JK, (RokObr ?? string.Empty).Replace("'", "''"));
                    CommonInfo.OpenSQLDataTable(SQL, out TabRO);
                    // Only the first matching fksSprFin row is read. Each listed column is copied
                    // only when it is not DBNull, so a field that was empty in the previous period
                    // keeps the current value instead of clearing it. Columns not listed here are
                    // not copied.
                    if (TabRO.Rows.Count > 0)
                    {
                        if (TabRO.Rows[0]["OpisZagr"] != DBNull.Value) { drvW["OpisZagr"] = (string)TabRO.Rows[0]["OpisZagr"]; };
                        if (TabRO.Rows[0]["OpisMetPol"] != DBNull.Value) { drvW["OpisMetPol"] = (string)TabRO.Rows[0]["OpisMetPol"]; };
                        if (TabRO.Rows[0]["ZasadyRach"] != DBNull.Value) { drvW["ZasadyRach"] = (string)TabRO.Rows[0]["ZasadyRach"]; };
                        if (TabRO.Rows[0]["MetodyWyc"] != DBNull.Value) { drvW["MetodyWyc"] = (string)TabRO.Rows[0]["MetodyWyc"]; };
                        if (TabRO.Rows[0]["Sposob"] != DBNull.Value) { drvW["Sposob"] = (string)TabRO.Rows[0]["Sposob"]; };
                        if (TabRO.Rows[0]["WynFin"] != DBNull.Value) { drvW["WynFin"] = (string)TabRO.Rows[0]["WynFin"]; };
                        if (TabRO.Rows[0]["Grupowanie"] != DBNull.Value) { drvW["Grupowanie"] = (string)TabRO.Rows[0]["Grupowanie"]; };
                        if (TabRO.Rows[0]["Amortyzacja"] != DBNull.Value) { drvW["Amortyzacja"] = (string)TabRO.Rows[0]["Amortyzacja"]; };
                        if (TabRO.Rows[0]["InfKryteria"] != DBNull.Value) { drvW["InfKryteria"] = (string)TabRO.Rows[0]["InfKryteria"]; };
                        if (TabRO.Rows[0]["ZmianyPolityki"] != DBNull.Value) { drvW["ZmianyPolityki"] = (string)TabRO.Rows[0]["ZmianyPolityki"]; };
                        if (TabRO.Rows[0]["KryteriaWyl"] != DBNull.Value) { drvW["KryteriaWyl"] = (string)TabRO.Rows[0]["KryteriaWyl"]; };
                        if (TabRO.Rows[0]["NazwaPozycji1"] != DBNull.Value) { drvW["NazwaPozycji1"] = (string)TabRO.Rows[0]["NazwaPozycji1"]; };
                        if (TabRO.Rows[0]["Opis1"] != DBNull.Value) { drvW["Opis1"] = (string)TabRO.Rows[0]["Opis1"]; };
                        if (TabRO.Rows[0]["Pozostale"] != DBNull.Value) { drvW["Pozostale"] = (string)TabRO.Rows[0]["Pozostale"]; };

                        // A single reset after all assignments shows the copied texts in the bound
                        // controls.
                        bsW.ResetBindings(false);
                    }
                }
            }
        }

        private void panW_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer's component container only when disposing is true; when it is
        /// false, only the base class Dispose runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
