/*
 * Lets the user pick a unit from fksJednKalk, a month, a year and export or import mode, then
 * exports grouped rows from fktWW and fktWWszcz as a semicolon-separated CSV. Shown fills the unit
 * list and copies the constructor's values into the inputs. Save, by button or accelerator, checks
 * the inputs, copies them back into the _JK, _MM and _RR fields, and then runs PlikCSV. PlikCSV
 * calls OpenData, which builds its query from those fields and the check box, so the fields must
 * be set before the export runs. The check box state is stored as a form setting when the form
 * closes and read back when it is shown.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using lanroVio;
using System.ComponentModel;

namespace P88_FK
{
    public partial class F_INTRASTAT : Form
    {
        #region pola
        /// <summary>
        /// Stores per-form settings under this form's Name; used here only for the "fk_Intrastat_P"
        /// flag.
        /// </summary>
        private FormSettingStore frmSettings;
        private System.Windows.Forms.BindingSource bs = new System.Windows.Forms.BindingSource();
        private System.Data.DataRowView drv;
        private SqlDataAdapter da;
        private System.Data.DataTable dtJedn;

        /// <summary>
        /// Result of the last OpenData query; PlikCSV replaces it on each export.
        /// </summary>
        private System.Data.DataTable dt = new System.Data.DataTable();

        //=====================================
        // zmienne
        //=====================================
        private short _JK = -1;
        /// <summary>
        /// Selects what a save does: only the value 1 leads to the CSV export. It is set once by
        /// the constructor.
        /// </summary>
        private byte _Typ = 1;
        /// <summary>
        /// Month and year given by the caller; they seed the text boxes and are overwritten from
        /// them on each save.
        /// </summary>
        private byte _MM;
        private short _RR;

        private bool _Start = true;
        #endregion

        #region konstruktory
        /// <summary>
        /// Only copies the arguments into fields; nothing is loaded until the Shown event.
        /// </summary>
        public F_INTRASTAT(short JK, byte Typ, byte MM, short RR)
        {
            InitializeComponent();

            frmSettings = new lanroVio.FormSettingStore(this.Name);

            _JK = JK;
            _Typ = Typ;
            _MM = MM;            
            _RR = RR;
        }
        #endregion
        #region metody
        /// <summary>
        /// Loads the units into cbJedn. A User login sees only units whose SubModID has Dostep = 1
        /// for its login and module; any other login type sees every unit.
        /// </summary>
        private void Slowniki()
        {
            dtJedn = new System.Data.DataTable();
            string query = "SELECT ";
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                // Doubling single quotes keeps each name inside its quoted SQL literal, so O'Neil
                // becomes O''Neil.
                string loginName = (CommonInfo.LoginName ?? string.Empty).Replace("'", "''");
                string moduleName = (CommonInfo.ModuleName ?? string.Empty).Replace("'", "''");
                query += string.Format(@" MA.JK,MA.Nazwa FROM fksJednKalk MA
                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA
                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A 
                    ON A.SubModID = MA.JK
                    WHERE ISNULL(A.Dostep, 0)=1
                    ORDER BY MA.Nazwa,Ma.JK", loginName, moduleName);
            }
            else
            {
                query += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
            }

            CommonInfo.OpenSQLDataTable(query, out dtJedn);

            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            // Both columns are listed for the combo's drop-down display, while Nazwa is the text
            // shown and JK is the value.
            cbJedn.DisplayMemberColList = new string[] { "Nazwa", "JK" };
            cbJedn.DataSource = dtJedn;
            // Preselects the unit passed to the constructor, once the data source is bound.
            cbJedn.SelectedValue = _JK;
        }

        /// <summary>
        /// Checks for empty fields first, then runs every enabled control's Validating handler; on
        /// success it copies the inputs into the fields and exports.
        /// </summary>
        private void SaveData()
        {
            if (cbJedn.Text.Length == 0)
            {
                MessageBox.Show("Podaj jednostkę  !!!");
                cbJedn.Focus();
                return;
            }

            if (tbMies.Text.Length == 0)
            {
                MessageBox.Show("Podaj miesiąc  !!!");
                tbMies.Focus();
                return;
            }

            if (tbRok.Text.Length == 0)
            {
                MessageBox.Show("Podaj rok  !!!");
                tbRok.Focus();
                return;
            }

            // ValidateChildren returns false only when a Validating handler sets Cancel; here that
            // happens only for an empty month or year box.
            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
                if (this.Validate())
                {
                    try
                    {
                        _JK = Convert.ToInt16(cbJedn.SelectedValue);
                        // TryParse leaves 0 in the field when the text does not parse or does not
                        // fit the type.
                        byte.TryParse(tbMies.Text.Trim(), out _MM);
                        short.TryParse(tbRok.Text.Trim(), out _RR);
                        // With any _Typ other than 1 the save stores the inputs and does nothing
                        // more.
                        if(_Typ == 1)
                        {
                            PlikCSV();
                        }                       
                    }
                    catch (SqlException e)
                    {
                        MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione",
                    "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// Shows a wait window without a progress bar, runs the query, then writes the rows to CSV
        /// or reports that there is no data.
        /// </summary>
        private void PlikCSV()
        {
            F_ProgressForm frm = new F_ProgressForm();
            frm.HideProgressBar = true;
            frm.InfoMsg = "Wybieranie danych";
            frm.StepMsg = ".. czekaj ..";
            frm.Show();
            // Refresh paints the wait window at once, because the query that follows blocks the UI
            // thread.
            frm.Refresh();
            dt = new System.Data.DataTable();
            OpenData();
            if (dt.Rows.Count > 0)
            {
                string s = "";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    s = "";
                    if (dt.Rows[i]["Opis"] != System.DBNull.Value)
                    {
                        s = ((string)dt.Rows[i]["Opis"]).Trim();

                        s.Replace("&", "&amp");
                        s.Replace("\"", "&quot");
                        s.Replace("'", "&apos");
                        s.Replace("<", "&it");
                        s.Replace(">", "&qt");

                        // The trimmed description is written back into the row, so the CSV gets
                        // Opis without leading or trailing spaces.
                        dt.Rows[i]["Opis"] = s;
                    }
                }

                // The wait window is closed before the export in both branches.
                frm.Close();
                // The rows go out with ";" as the separator, in the column order of the SELECT.
                CommonInfo.ExtractDataTableToCSV(dt, ";", false);
            }
            else
            {
                frm.Close();
                MessageBox.Show("Brak danych", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            Enabled = true;
                
        }
        /// <summary>
        /// Builds one of two grouped queries for the chosen unit, month and year and fills dt. Both
        /// group per PCN code, description, country and NIP, and round the summed mass and values
        /// to whole numbers.
        /// </summary>
        private void OpenData()
        {
            string query = "";
            // When checked, delivery-terms and transport-mode codes are selected and grouped on;
            // otherwise they are returned as empty strings.
            if (chPS.Checked)
            {
                // {2} is the last two digits of the year, e.g. 2024 becomes "24" and matches
                // CAST(w.RR AS INTEGER) = 24. {3} is 1 when PRZYWÓZ (x1) is chosen and 0 for WYWÓZ
                // (x0).
                query = string.Format(@"SELECT ws.Opis,KodKraju=SUBSTRING(LTRIM(w.IDKraju),1,2),w.KodWarunkowDostaw, w.KodTransakcjiWew,ws.KodPCN,
                    w.KodRodzajuTransportu,
                    KodKraju1=SUBSTRING(LTRIM(w.IDKraju),1,2),
                    IloscKg = Convert(int,ROUND(IsNull(SUM(ws.IloscKg),0),0)), IloscKg1 = Convert(int,ROUND(IsNull(SUM(ws.IloscKg),0),0)), 
                    WartoscF= Convert(int,ROUND(IsNull(SUM(ws.WartoscF),0),0)), WartoscS= Convert(int,ROUND(IsNull(SUM(ws.WartoscS),0),0)),
                    NIP=Replace(Replace(o.NIP,'-',''),' ','')
                                FROM fktWW w
                                INNER JOIN fktWWszcz ws ON  w.UID = ws.UID_fktWW
                                LEFT OUTER JOIN tblKlienci o ON w.IDKontrahenta = o.IDOdbiorcy
                                WHERE (w.JK = {0}) AND (CAST(w.MM AS INTEGER)={1}) AND (CAST(w.RR AS INTEGER)= {2})
	                            AND (w.WP= {3})
                                GROUP BY   w.KodWarunkowDostaw, w.KodTransakcjiWew, w.KodRodzajuTransportu,
	                            ws.KodPCN, ws.Opis, ws.IDKrajuPochTowaru, ws.JM,w.IDKraju,Replace(Replace(o.NIP,'-',''),' ','')
                                ORDER BY ws.KodPCN, Replace(Replace(o.NIP,'-',''),' ','')", _JK, _MM, _RR.ToString().Trim().Substring(2,2), (!x0.Checked)?1:0);
            }
            else
            {
                // Here WartoscS is summed only for transaction codes 41 and 51; for other codes it
                // is 0.
                query = string.Format(@"SELECT ws.Opis,KodKraju=SUBSTRING(LTRIM(w.IDKraju),1,2),KodWarunkowDostaw='', w.KodTransakcjiWew,ws.KodPCN,
                    KodRodzajuTransportu='',
                    KodKraju1=SUBSTRING(LTRIM(w.IDKraju),1,2),
                    IloscKg = Convert(int,ROUND(IsNull(SUM(ws.IloscKg),0),0)), IloscKg1 = Convert(int,ROUND(IsNull(SUM(ws.IloscKg),0),0)), 
	                WartoscF= Convert(int,ROUND(IsNull(SUM(ws.WartoscF),0),0)), 
                    WartoscS= Convert(int,CASE WHEN (w.KodTransakcjiWew='41') OR (w.KodTransakcjiWew='51')  THEN ROUND(IsNull(SUM(ws.WartoscS),0),0)  ELSE 0 END),
	                NIP=Replace(Replace(o.NIP,'-',''),' ','')
                                FROM fktWW w
                                INNER JOIN fktWWszcz ws ON  w.UID = ws.UID_fktWW
                                LEFT OUTER JOIN tblKlienci o ON w.IDKontrahenta = o.IDOdbiorcy
                                WHERE (w.JK = {0}) AND (CAST(w.MM AS INTEGER)={1}) AND (CAST(w.RR AS INTEGER)= {2})
	                            AND (w.WP= {3})
                                GROUP BY    w.KodTransakcjiWew,
	                            ws.KodPCN, ws.Opis, ws.IDKrajuPochTowaru, ws.JM,w.IDKraju,Replace(Replace(o.NIP,'-',''),' ','')
                                ORDER BY ws.KodPCN, Replace(Replace(o.NIP,'-',''),' ','')", _JK, _MM, _RR.ToString().Trim().Substring(2, 2), (!x0.Checked) ? 1 : 0);
            }


            // The out argument replaces dt with the query result.
            CommonInfo.OpenSQLDataTable(query, out dt);
        }
        #endregion

        #region Events
        #region Buttons
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        #region Inne
        /// <summary>
        /// Runs after the form is first displayed, so the unit list is loaded before the inputs are
        /// filled and the remembered check box state is restored.
        /// </summary>
        private void F_INTRASTAT_Shown(object sender, EventArgs e)
        {
            Slowniki();
            tbMies.Text = _MM.ToString();
            tbRok.Text = _RR.ToString();
            // Reads the flag saved on close; it defaults to "0", which leaves the box unchecked.
            chPS.Checked = (frmSettings.GetSettingValue(this, "fk_Intrastat_P", "0") == "1");
            tbMies.Focus();
            _Start = false;
        }

        /// <summary>
        /// Looks up the pressed key in the shared accelerator table. Exit and Save act, Search does
        /// nothing, and any key found in the table is marked handled.
        /// </summary>
        private void F_INTRASTAT_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            Accelerators val = Accelerators.Unspecified;
            if (Parametry.accelHash.ContainsKey(key))
            {
                val = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (val)
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Save:
                        SaveData();                        
                        break;
                    case Accelerators.Search:
                       
                        break;
                }
                e.Handled = true;
            }
        }
        #endregion
        #region Validations
        private void tbRok_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbRok, string.Empty);
        }
        /// <summary>
        /// Only an empty box sets Cancel and keeps the focus here; a year outside 2000–2100, or
        /// text that does not convert, only shows the error icon.
        /// </summary>
        private void tbRok_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = (tbRok.TextLength == 0);
            if (e.Cancel)
            {
                errorProv.SetError(tbRok, "Poaj rok");
                return;
            }
            else
            {
                int iRok=0;
                try
                {
                    iRok = Convert.ToInt32(tbRok.Text);
                }
                catch
                {
                    iRok = 0;
                }
                if (iRok < 2000 || iRok > 2100)
                {
                    errorProv.SetError(tbRok, "Nieprawidłowy rok");
                    return;
                }
            }
        }

        private void tbMies_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbMies, string.Empty);
        }
        /// <summary>
        /// An empty box cancels and keeps the focus; a month that does not convert becomes 0 and,
        /// like any value outside 1–12, only shows the error icon.
        /// </summary>
        private void tbMies_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            e.Cancel = (tbMies.TextLength == 0);
            if (e.Cancel)
            {
                errorProv.SetError(tbMies, "Podaj miesiąc");
                return;
            }
            else
            {
                int iMies = 0;
                try
                {
                    iMies = Convert.ToInt32(tbMies.Text);
                }
                catch
                {
                    iMies = 0;
                }
                if (iMies == 0 || iMies < 1 || iMies > 12)
                {
                    errorProv.SetError(tbMies, "Nieprawidłowy miesiąc");
                    return;
                }
            }
        }

        /// <summary>
        /// Stores the check box as "1" or "0", the values Shown compares against when the form is
        /// next opened.
        /// </summary>
        private void F_INTRASTAT_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (chPS.Checked)
            {
                frmSettings.SetSettingValue(this, "fk_Intrastat_P", "1");
            }
            else
            {
                frmSettings.SetSettingValue(this, "fk_Intrastat_P", "0");
            }
        }
        #endregion
        #endregion
    }
}
