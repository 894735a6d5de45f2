/*
 * Routes the form's toolbar commands (edit, print, refresh and XML output) to the handler for the
 * tab currently selected in SF, fills the lookup combo boxes from the database, and drives the
 * save-to-XML button. A TypSpraw value in _TypSpr decides whether XML output is allowed at all.
 * Saving depends on the introduction data held in drvW and dtW: the preparation date is stored
 * through SaveSW before it is checked against the reporting period end and SaveXML runs.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FastReport.Data;
using lanroVio;

namespace P88_FK
{
    public partial class F_SprawozdaniaXML : Form
    {
        /// <summary>
        /// Calls the edit action for the selected tab; a tab not named here, such as
        /// tabWprowadzenie, does nothing. The false argument passed to AddEditInfUzup, AddEdit8 and
        /// AddEdit0 selects edit rather than add.
        /// </summary>
        private void Edit()
        {
            if (SF.SelectedTab == SX)
                AddEditInfUzup(false);
            else if (SF.SelectedTab == tabBilans)
                Edit1();
            else if (SF.SelectedTab == tabRZISKalk)
                Edit2();
            else if (SF.SelectedTab == tabRZISPor)
                Edit3();
            else if (SF.SelectedTab == tabRPPosr)
                Edit4();
            else if (SF.SelectedTab == tabRPBezp)
                Edit5();
            else if (SF.SelectedTab == tabZWK)
                Edit6();
            else if (SF.SelectedTab == tabJednSkons)
                AddEdit8(false);
            else if (SF.SelectedTab == tabPozUszczeg)
                AddEdit0(false);
            else if (SF.SelectedTab == tabPodDochSk)
                Edit7();
        }

        /// <summary>
        /// Prints the report for the selected tab; tabPodatek and tabPodDochSk share one tax
        /// printout, and any other tab prints nothing.
        /// </summary>
        private void PrintIt()
        {
            if (SF.SelectedTab == tabWprowadzenie)
                PrintIt_Wprowadzenie();
            else if (SF.SelectedTab == tabBilans)
                PrintIt1_1();
            else if (SF.SelectedTab == tabRZISKalk)
                PrintIt2_1();
            else if (SF.SelectedTab == tabRZISPor)
                PrintIt3_1();
            else if (SF.SelectedTab == tabRPPosr)
                PrintIt4_1();
            else if (SF.SelectedTab == tabRPBezp)
                PrintIt5_1();
            else if (SF.SelectedTab == tabZWK)
                PrintIt6_1();
            else if (SF.SelectedTab == tabPodatek || SF.SelectedTab == tabPodDochSk)
                PrintIt_PodDoch();
        }

        /// <summary>
        /// The budget statement type has no XML output, so it only shows a message; every other
        /// type goes to SaveXML with true, the print path, where the save button passes false.
        /// </summary>
        private void PrintXML()
        {
            if (_TypSpr == TypSpraw.Budzet)
            {
                MessageBox.Show("Jeszcze nie ma !!!");
                return;
            }
            SaveXML(true);
        }

        /// <summary>
        /// Reloads data for the selected tab only; SX, tabWprowadzenie and tabPodatek have no
        /// refresh and are ignored.
        /// </summary>
        private void RefreshIt()
        {
            if (SF.SelectedTab == tabBilans)
                RefreshIt1();
            else if (SF.SelectedTab == tabRZISKalk)
                RefreshIt2();
            else if (SF.SelectedTab == tabRZISPor)
                RefreshIt3();
            else if (SF.SelectedTab == tabRPPosr)
                RefreshIt4();
            else if (SF.SelectedTab == tabRPBezp)
                RefreshIt5();
            else if (SF.SelectedTab == tabZWK)
                RefreshIt6();
            else if (SF.SelectedTab == tabJednSkons)
                RefreshIt8();
            else if (SF.SelectedTab == tabPodDochSk)
                RefreshIt7();
        }

        /// <summary>
        /// Loads the lookup tables for the units, reporting periods, countries and both voivodeship
        /// combos, then restores the saved unit and period selections.
        /// </summary>
        private void Slowniki()
        {
            dtJedn = new DataTable();
            string sql = "SELECT ";
            // A User login sees only units with an access row whose Dostep is 1 for its login and
            // module; other login types see every unit.
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                // Doubling single quotes keeps a name such as O'Brien inside the SQL string
                // literal.
                string loginName = (CommonInfo.LoginName ?? string.Empty).Replace("'", "''");
                string moduleName = (CommonInfo.ModuleName ?? string.Empty).Replace("'", "''");
                sql += $" MA.JK,MA.Nazwa FROM fksJednKalk MA{Environment.NewLine}" +
                    $"                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA{Environment.NewLine}" +
                    $"                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod{Environment.NewLine}" +
                    $"                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog{Environment.NewLine}" +
                    $"                    WHERE UZ.Login= '{loginName}' AND NazwaMod = '{moduleName}') A {Environment.NewLine}" +
                    $"                    ON A.SubModID = MA.JK{Environment.NewLine}" +
                    $"                    WHERE ISNULL(A.Dostep, 0)=1{Environment.NewLine}" +
                    $"                    ORDER BY MA.Nazwa,Ma.JK";
            }
            else
                sql += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
            CommonInfo.OpenSQLDataTable(sql, out dtJedn);

            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = (new string[] { "Nazwa", "JK" });
            cbJedn.DataSource = dtJedn;
            cbJedn.SelectedValue = _JK;
            // If _JK matches no unit, the first unit is picked and _JK takes its value. On an
            // empty list, or if the value is not a short, the exception is swallowed and _JK keeps
            // its old value.
            try
            {
                if (cbJedn.SelectedItem == null)
                    cbJedn.SelectedIndex = 0;
                _JK = (short)cbJedn.SelectedValue;
            }
            catch { }

            // Periods are ordered newest DataOd first; an empty _OkrSprP leaves the period combo
            // with no selection.
            CommonInfo.OpenSQLDataTable("SELECT * FROM fksOkresySpraw ORDER BY DataOd DESC", out dtOkrSpr);
            cbOkr.DisplayMember = "Symbol";
            cbOkr.ValueMember = "Symbol";
            cbOkr.DataSource = dtOkrSpr;
            if (_OkrSprP == string.Empty)
                cbOkr.SelectedItem = null;
            else
                cbOkr.SelectedValue = _OkrSprP;

            CommonInfo.OpenSQLDataTable("select IDKraju, Nazwa from tslKraje ORDER By Nazwa", out dtKraj);
            cbKraj.DataSource = dtKraj;
            cbKraj.DisplayMember = "Nazwa";
            cbKraj.ValueMember = "IDKraju";

            CommonInfo.OpenSQLDataTable("select IDWojewodztwa, Nazwa from fksWojewodztwa ORDER By Nazwa", out dtWojS);
            cbWojS.DataSource = dtWojS;
            cbWojS.DisplayMember = "Nazwa";
            cbWojS.ValueMember = "IDWojewodztwa";

            // The same query fills a second table, so cbWoj and cbWojS bind to different lists and
            // choosing a voivodeship in one does not move the other.
            CommonInfo.OpenSQLDataTable("select IDWojewodztwa, Nazwa from fksWojewodztwa ORDER By Nazwa", out dtWoj);
            cbWoj.DataSource = dtWoj;
            cbWoj.DisplayMember = "Nazwa";
            cbWoj.ValueMember = "IDWojewodztwa";
        }


        /// <summary>
        /// The statement type stored as a tinyint in fksJednKalk.Sprawozdania (the same numbers
        /// that F_JK_Add offers and F_SprawozdaniaXML_Konstr reads).
        /// </summary>
        public enum TypSpraw
        {
            Inna = 1,
            Mala = 2,
            MikroArt3 = 3,
            MikroPoz = 4,
            Skonsolidowane = 5,
            Budzet = 6,
            Emitent = 7
        }

        /// <summary>
        /// Saves the statement as XML only after the form's validators pass and the statement type
        /// is not budget.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {

            if (this.ValidateChildren())
            {
                if (_TypSpr == TypSpraw.Budzet)
                {
                    MessageBox.Show("Jeszcze nie ma !!!");
                    return;
                }
                // A preparation date that is missing or differs from the picker is stored through
                // SaveSW before it is compared with the period end.
                if (drvW["DataS"] == DBNull.Value || (DateTime)dtpDataSp.Value != (DateTime)drvW["DataS"])
                    SaveSW();
                try
                {
                    // The date must not fall before OkrSdo: with OkrSdo 31-12-2023, a date of
                    // 15-12-2023 is rejected and nothing is written.
                    if ((DateTime)dtpDataSp.Value < (DateTime)dtW.Rows[0]["OkrSdo"])
                    {
                        MessageBox.Show("Data sporządzenia nie może być mniejsza od " + ((DateTime)dtW.Rows[0]["OkrSdo"]).ToString("dd-MM-yyyy"));
                        return;
                    }
                }
                catch
                {
                    MessageBox.Show("Zapisz wprowadzenie !!!");
                    return;
                }
                SaveXML(false);
            }
            else
                MessageBox.Show("Sprawdź błędy na formularzu", "Uwaga");
        }

        /// <summary>
        /// Button shortcut to the introduction printout, available whichever tab is selected.
        /// </summary>
        private void btnPrintW_Click(object sender, EventArgs e)
        {
            PrintIt_Wprowadzenie();
        }

        private void btnPrintPodDoch_Click(object sender, EventArgs e)
        {
            PrintIt_PodDoch();
        }

        /// <summary>
        /// Shares the tax printout with the button above, so both tax tabs print the same report.
        /// </summary>
        private void btnPrintPodDochSk_Click(object sender, EventArgs e)
        {
            PrintIt_PodDoch();
        }
    }

}
