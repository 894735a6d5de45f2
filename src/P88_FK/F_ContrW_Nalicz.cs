/*
 * Runs the calculation of one statement for a given unit and fiscal year once the user picks a
 * reporting period. The constructor stores the statement number, year and unit. When the form is
 * shown, it restores its saved layout, fills the period list from the database and adds looked-up
 * names to the header labels. The calculate button passes these values to a stored procedure and
 * closes the form with DialogResult.OK. Every close saves the form settings.
 */
using System;
using System.Data;
using System.Windows.Forms;

using lanroVio;              //AcceleratorKeys ContextIDs CreateSQLString
using System.Diagnostics;        //Process.Start()
using System.IO;                 // Directory.Exist()

using norneVia;


namespace P88_FK
{
    /// <summary>
    /// Generowanie sprawozdan z dostepem do parametrow 
    /// naliczania i wg szablonu bazujacego na definicji SQL 
    /// </summary>

    public partial class F_ContrW_Nalicz : Form
    {
        int _Numer = -1;
        string _Typ = "A";
        //
        string _RokObr = CommonInfo.CurrentStringContext2;
        string _OkrSpr = CommonInfo.CurrentStringContext;
        Int16 _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);

        lanroVio.FormSettingStore frmSettings;
        //
        System.Data.DataTable dtRok;
        //

        public F_ContrW_Nalicz(int NrZest, string RokObr, Int16 JK)
        {            
            InitializeComponent();
            _Numer = NrZest;
            _RokObr = RokObr;
            _JK = JK;

            // Settings are keyed by the form's Name; they are applied in Shown and saved in
            // FormClosed.
            this.frmSettings = new lanroVio.FormSettingStore(this.Name);
        }


        public void Slowniki()
        {   //Słowniki
            string query = "";
            //
            dtRok = new System.Data.DataTable();            
            // Lists the periods whose start date falls inside the date range of the chosen year,
            // newest end date first. Quotes are doubled so the symbol stays inside the SQL
            // literal, and a null year becomes an empty literal.
            query = string.Format(@"SELECT o.Symbol FROM fksOkresySpraw o LEFT OUTER JOIN tblOkresySpraw r ON  o.DataOd BETWEEN r.DataOd AND r.DataDo
            WHERE r.Symbol= '{0}' ORDER BY o.DataDo DESC", (_RokObr ?? "").Replace("'", "''"));
            lanroVio.CommonInfo.OpenSQLDataTable(query, out dtRok);
            cbOkres.DisplayMember = "Symbol";
            cbOkres.ValueMember = "Symbol";
            cbOkres.DisplayMemberColList = new string[] { "Symbol" };
            cbOkres.DataSource = dtRok;
            // Set after DataSource so the value can be matched against the loaded rows; a period
            // missing from the list leaves no match.
            cbOkres.SelectedValue = _OkrSpr;

        }

        #region EVENT handler

        #region  FORMA

        private void F_ContrW_Nalicz_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.frmSettings.SaveSettings(this);
        }

        private void F_ContrW_Nalicz_Shown(object sender, EventArgs e)
        {
            this.frmSettings.ApplySettings(this);

            Slowniki();
            lJedn.Text = "jednostka: " + _JK.ToString();
            lRok.Text = "rok obrotowy: " + _RokObr;
            lNr.Text = _Numer.ToString();
            // Unit and statement number are numeric, so they go into the query unquoted.
            string query = string.Format("SELECT Nazwa FROM fkrZest_Nazwa WHERE (JK={0}) AND (Zestawienie={1}) ", _JK, _Numer);
            DataTable dt = new DataTable();
            CommonInfo.OpenSQLDataTable(query, out dt);
            // The name is appended only when a row exists, e.g. "5" becomes "5 - <Nazwa>".
            if (dt.Rows.Count > 0)
                lNr.Text = lNr.Text + " - " + (string)dt.Rows[0]["Nazwa"];

            query = string.Format("SELECT Nazwa FROM fksJednKalk WHERE (JK={0}) ", _JK);
            dt = new DataTable();
            CommonInfo.OpenSQLDataTable(query, out dt);
            if (dt.Rows.Count > 0)
                lJedn.Text = lJedn.Text + " - " + (string)dt.Rows[0]["Nazwa"];
        }

        private void F_ContrW_Nalicz_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            Accelerators nKey;
            AcceleratorKey accKey = new AcceleratorKey(e.KeyData);

            if (lanroVio.Parametry.accelHash.ContainsKey(accKey))
            {
                nKey = (Accelerators)lanroVio.Parametry.accelHash[e.KeyData];
                switch (nKey)
                {
                    case Accelerators.Exit:
                        this.Close();                        
                        break;
                    case Accelerators.Insert:
                        break;
                    case Accelerators.Edit:
                        break;
                    case Accelerators.Save:
                        break;
                    case Accelerators.Cancel:
                        break;
                    case Accelerators.Delete:
                        break;
                    case Accelerators.Print:
                        break;
                    case Accelerators.Refresh:
                        break;
                    case Accelerators.Filter:
                        break;
                    default:
                        break;
                }
                // Every key found in the accelerator table is marked handled, but only Exit has an
                // effect.
                e.Handled = true;
            }
        }
      #endregion


      #region  BUTTONS

        private void BNalicz_Click(object sender, EventArgs e)
        {
            // Nothing happens while no period is chosen.
            if (cbOkres.Text.Length > 0)
            {
                // Both buttons are disabled so a second click cannot start another run while the
                // synchronous call blocks; they are never re-enabled because the form closes
                // afterwards.
                BNalicz.Enabled = false;
                BRezygnuje.Enabled = false;
                //
                lCzekaj.Text = "Prosze czekać - naliczam";

                // For example, number 5, unit 2, year R1, period P03 and the box unchecked give
                // EXEC fk_zest_Nal 5,2,'R1','P03',0.
                string query = string.Format("EXEC fk_zest_Nal {0},{1},'{2}','{3}',{4}", 
                    _Numer, _JK, (_RokObr ?? "").Replace("'", "''"),
                    Convert.ToString(cbOkres.SelectedValue).Replace("'", "''"), chZatw.Checked?1:0);
                CommonInfo.ExecuteNonQuerySQL(query);
                // Set before Close so the caller of ShowDialog can tell that the calculation ran.
                DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void BRezygnuje_Click(object sender, EventArgs e)
        {
            this.Close();
        }

#endregion
        #endregion

    }
}
