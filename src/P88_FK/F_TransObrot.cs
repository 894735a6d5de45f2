/*
 * Runs a transfer of sales invoices and documents from the stock system into bookkeeping packages,
 * driven by the options on this dialog. F_TransObrot_Shown loads the accounting period, lock
 * state, lookup lists and saved choices; SaveData then picks the rows to send through stored
 * procedures, opens or reuses a package, numbers each voucher, posts every row and finally
 * approves the run and opens its report. Numbering state (_NumDow, _NumK, xNumerDowodu), the
 * current package and its number text (napis) are fields that SaveData's loop changes as it goes,
 * so the order of its steps matters. Leave, Click and SelectedIndexChanged handlers keep the
 * filter controls consistent, and FormClosed stores the choices that Shown restores.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FastReport;
using FastReport.Utils;
using lanroVio;
using System.Globalization;
using System.Text.RegularExpressions;

namespace P88_FK
{
    public partial class F_TransObrot : Form
    {
        /// <summary>
        /// Per-form settings store; created in the constructor, recreated in Shown after applying
        /// layout, and written back in FormClosed.
        /// </summary>
        lanroVio.FormSettingStore frmSettings;

        /// <summary>
        /// Period symbol, year symbol and unit id start from the shared context and are replaced by
        /// the constructor arguments whenever JK is not -1.
        /// </summary>
        string _OkrSpr = CommonInfo.CurrentStringContext;
        string _RokObr = CommonInfo.CurrentStringContext2;
        Int16 _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// Period start and end, read in Shown from fksOkresySpraw; they stay DateTime.MinValue
        /// when the period row or its dates are missing, and _DataOdO feeds the month prefix of
        /// voucher numbers.
        /// </summary>
        DateTime _DataOdO = DateTime.MinValue;
        DateTime _DataDoO = DateTime.MinValue;
        DateTime _DataDo = DateTime.MinValue;
        /// <summary>
        /// Set when the login check or a period or year lock date blocks saving; SaveData returns
        /// at once while it is true.
        /// </summary>
        Boolean _Blokada = false;
        /// <summary>
        /// Id of the transmission returned by the selection procedure; every later call of one run
        /// (positions, approval, report) uses it.
        /// </summary>
        int _IDt=-1;

        /// <summary>
        /// Loop index of SaveData's row loop, kept as a field rather than a local.
        /// </summary>
        int i;
        DataTable dtMag;
        DataTable dtPow;
        /// <summary>
        /// Bound to cbPaczki; SaveData reads NrPaczki from it by the combo's SelectedIndex, which
        /// works because the combo lists exactly these rows in this order.
        /// </summary>
        DataTable dtPaczki;
        DataTable dtKod;
        DataTable dtTypF;
        DataTable dtTypD;
        DataTable dtWaluta1;
        /// <summary>
        /// Number text of the package being filled; it goes into status text and, when numbering is
        /// per package, into the voucher number prefix.
        /// </summary>
        string napis=string.Empty;
        /// <summary>
        /// Package passed in by the caller; Shown clears it when that package is not among the open
        /// ones, while _UIDp keeps the value given so the end of SaveData can tell whether the run
        /// wrote into it.
        /// </summary>
        Guid UIDp = Guid.Empty;
        Guid _UIDp = Guid.Empty;

        /// <summary>
        /// Guid.Empty means no package is preset and JK -1 means the context values from the field
        /// initializers stay in force.
        /// </summary>
        public F_TransObrot(Guid UIDpaczki, Int16 JK, string OkrSpr, string RokObr)
        {           
            InitializeComponent();
            frmSettings = new lanroVio.FormSettingStore(this.Name);
            if (UIDpaczki != Guid.Empty)
            {
                UIDp = UIDpaczki;
                _UIDp = UIDpaczki;
            }
            if (JK != -1)
            {
                _JK = JK;
                _RokObr = RokObr;
                _OkrSpr = OkrSpr;
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. a'b
        /// becomes a''b; null comes back as null, which String.Format writes as an empty string.
        /// </summary>
        private static string SqlText(string s)
        {
            return s == null ? null : s.Replace("'", "''");
        }

        private void SaveData()
        {
            // When this rights check returns true the run is refused, the same test Shown uses to
            // lock the form.
            if (CommonInfo.LoginHasAppsRights("T", true, false)) return;
            if (_Blokada) return;
            // A save under way keeps the button off until it ends.
            if (!btnSave.Enabled) return;
            // A voucher type is required because it is passed to the positions procedure for rows
            // that have none of their own.
            if (cbTypD.Text.Length == 0)
            {
                MessageBox.Show("Podaj typ dowodów ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbTypD.Focus();
                return;
            }

            Guid _PaczkaUID=Guid.Empty;
            string stat = string.Empty;
            string xNumerDowodu = string.Empty;

            int xTypTr = 0; //co

            byte xSposob = 0;
            String sql = "";
          
            DataTable dt;
            
            // An existing package must still be unapproved (DataZatw null); everything then goes
            // into that one package, so splitting per warehouse is switched off.
            if (cbPaczki.Text.Length>0)
            {
                xMagOs.Checked = false;
                sql = String.Format("SELECT * FROM fktPaczki WHERE (DataZatw Is Null) AND (UID='{0}')", ((Guid)cbPaczki.SelectedValue));
                CommonInfo.OpenSQLDataTable(sql, out dt);
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Nie ma takiej paczki lub jest już zatwierdzona ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            int _NumDow = 0;
            int _NumK = 0;
            short _Mag = -1;
            string _TypDow = string.Empty;

            // WSZYSTKO leaves the run type at 0; the other two choices give 3 and 4, the same
            // codes DatyPowt maps back to names.
            if (cbCo.Text == "FAKTURY") { xTypTr = 3; }
            else if (cbCo.Text == "DOKUMENTY") { xTypTr = 4; }

            if (cbSposob.Text == "Wg ceny przeliczonej po kursie") { xSposob = 1; }

            byte _NumDow1 = 0;
            // The unit's NumDow setting chooses the numbering mode: 1 means numbers come from the
            // per-type counter in fksNumeracjaDow, anything else numbers per package; with no unit
            // row it stays 0. The byte cast needs the column to arrive as a byte.
            sql = String.Format("SELECT NumDow FROM fksJednKalk WHERE JK={0}", _JK);
            CommonInfo.OpenSQLDataTable(sql, out dt);
            if (dt.Rows.Count > 0) _NumDow1 = (byte)dt.Rows[0]["NumDow"];

            // Session temp tables dropped and recreated for each run; the statements below that
            // fill and read them only see them when they run in the same database session as this
            // create.
            sql = @"IF OBJECT_ID('tempdb..#tmpSumaVAT') IS NOT NULL DROP TABLE #tmpSumaVAT
            create table #tmpSumaVAT 
	        (
		        FaZal bit DEFAULT 0,
		        SumaFaktury money,
		        SumaFakturyWalMag money,
		        VAT VARCHAR(4),
		        VATBylo VARCHAR(4),
		        Wartosc MONEY,
		        WartoscBylo MONEY,
		        WartoscZVAT MONEY,
		        WartoscZVATBylo MONEY,
		        WartoscWalMag MONEY,
		        WartoscByloWalMag MONEY,
		        WartoscZVATWalMag MONEY,
		        WartoscZVATByloWalMag MONEY
	        )";
            CommonInfo.ExecuteNonQuerySQL(sql);


            sql = @"IF OBJECT_ID('tempdb..#tmpParJPK') IS NOT NULL DROP TABLE #tmpParJPK
            create table #tmpParJPK
	        (
                TypJPK tinyint DEFAULT 0,
                SW bit DEFAULT 0,
                EE bit DEFAULT 0,
                TP bit DEFAULT 0,
                TT_WNT bit DEFAULT 0,
                TT_D bit DEFAULT 0,
                MR_T bit DEFAULT 0,
                MR_UZ bit DEFAULT 0,
                I42 bit DEFAULT 0,
                I63 bit DEFAULT 0,
                B_SPV bit DEFAULT 0,
                B_SPV_DOSTAWA bit DEFAULT 0,
                B_MPV_PROWIZJA bit DEFAULT 0,
                MPP bit DEFAULT 0,
                IMP bit DEFAULT 0,
                GTU_01 bit DEFAULT 0,
                GTU_02 bit DEFAULT 0,
                GTU_03 bit DEFAULT 0,
                GTU_04 bit DEFAULT 0,
                GTU_05 bit DEFAULT 0,
                GTU_06 bit DEFAULT 0,
                GTU_07 bit DEFAULT 0,
                GTU_08 bit DEFAULT 0,
                GTU_09 bit DEFAULT 0,
                GTU_10 bit DEFAULT 0,
                GTU_11 bit DEFAULT 0,
                GTU_12 bit DEFAULT 0,
                GTU_13 bit DEFAULT 0
		        
	        )";
            CommonInfo.ExecuteNonQuerySQL(sql);

            // Returns before this point leave the button as it was; from here on every exit goes
            // through the finally block that turns it back on.
            btnSave.Enabled = false;
            try
            {
            // A new run selects rows up to dtpDataDo with the chosen filters, while a repeat
            // reuses the rows of a past run picked in cbDataP.
            if (rbNowa.Checked)
            {
                lblUwagi.Text = "Proszę czekać - wybieram dane do transmisji !!!";
                Application.DoEvents();
                // Empty filters are sent as SQL Null; the date is written as yyyyMMdd so the
                // server reads it the same way under any language setting. The last two flags are
                // 1 when the issue-date option is chosen for invoices and for corrections
                // respectively, e.g. picking wystawienia in the invoices group sends 1 in the
                // sixth slot.
                sql = String.Format("EXEC fk_TransObrot_nowa {0},'{1:yyyyMMdd}',{2},{3},{4},{5},Null,{6}, {7}",
                _JK, dtpDataDo.Value,xTypTr,
                cbMag.Text.Length == 0 ? "Null" : Convert.ToString(cbMag.SelectedValue),
                cbTypF.Text.Length == 0 ? "Null" : (string)cbTypF.SelectedValue,
                cbKod.Text.Length == 0 ? "Null" : Convert.ToString(cbKod.SelectedValue),
                !rbFakturyDodst.Checked ? "1" : "0",
                !rbKorDostawa.Checked ? "1" : "0");
                CommonInfo.OpenSQLDataTable(sql, out dt);
            }
            else
            {
                lblUwagi.Text = "Proszę czekać - przepisuje wybraną transmisję !!!";
                Application.DoEvents();
                // A repeat needs a chosen past run; the cast to int below would fail with no
                // selection.
                if (cbDataP.Text.Length == 0)
                {
                    lblUwagi.Text = "";
                    Application.DoEvents();
                    MessageBox.Show("Brak danych do transmisji ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                sql = String.Format("EXEC fk_TransObrot_powt {0},{1}",
                 (int)cbDataP.SelectedValue,
                 cbMag.Text.Length == 0 ? "Null" : Convert.ToString(cbMag.SelectedValue));
                CommonInfo.OpenSQLDataTable(sql, out dt);

            }
            // No result row and a zero il count both mean nothing was selected, and the run stops
            // before any package is created.
            if (dt.Rows.Count == 0)
            {
                lblUwagi.Text = "";
                Application.DoEvents();
                MessageBox.Show("Brak danych do transmisji ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if ((int)dt.Rows[0]["il"] == 0)
            {
                lblUwagi.Text = "";
                Application.DoEvents();
                MessageBox.Show("Brak danych do transmisji ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            _IDt = (int)dt.Rows[0]["ID"];
            lblUwagi.Text = "Proszę czekać - trwa transmisja !!!";
            Application.DoEvents();
            
            // The positions come back ordered so that SaveData can start a new voucher block
            // whenever warehouse or voucher type changes between consecutive rows.
            sql = String.Format("EXEC fk_TransObrot_pozycje {0},'{1}'", _IDt, SqlText((string)cbTypD.SelectedValue));

            DataTable dtP;
            DataTable dt1;
            DataTable dtGTU;
            DataTable dtw;

            CommonInfo.OpenSQLDataTable(sql, out dtP);
            if (dtP.Rows.Count==0)
            {
                lblUwagi.Text = "";
                Application.DoEvents();
                MessageBox.Show("Brak danych do transmisji ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Seeding the current warehouse and type from the first row keeps that row from
            // triggering a package split or renumbering in the loop; numbering for the first group
            // is prepared just below instead.
            _Mag = Convert.ToInt16(dtP.Rows[0]["NrMag"]);
            _TypDow = (string)dtP.Rows[0]["TypDow"];
            _NumDow = 0;
            if (cbPaczki.Text.Length>0)
            {
                _PaczkaUID = (Guid)cbPaczki.SelectedValue;
                napis = Convert.ToString(dtPaczki.Rows[cbPaczki.SelectedIndex]["NrPaczki"]);
            }
            else
            {
                // A new package gets a fresh UID, and its description gets a warehouse suffix when
                // splitting per warehouse or filtering by one, e.g. warehouse 3 adds " (mag: 3)".
                _PaczkaUID = Guid.NewGuid();
                sql = String.Format(@"INSERT INTO fktPaczki (UID, JK,OkrSpr,DataOtwarcia,Opis,Uzytkownik)
                        Values('{0}',{1},'{2}',dbo.Fn_DateWithoutTime(getdate()),'Transmisja z P88 - Obrót{3}','{4}')",
                _PaczkaUID, _JK, SqlText(_OkrSpr),
                (xMagOs.Checked || cbMag.Text.Length > 0) ? " (mag: "+Convert.ToString(_Mag)+")" : "", SqlText(CommonInfo.LoginName));
                try
                {
                    CommonInfo.ExecuteNonQuerySQL(sql);
                }
                catch
                {
                    MessageBox.Show("Błąd przy powstawaniu paczki ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The package is read back to get NrPaczki, which the database assigns on insert.
                sql = String.Format("SELECT * FROM fktPaczki WHERE UID='{0}'", _PaczkaUID);
                CommonInfo.OpenSQLDataTable(sql, out dt);
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Błąd przy powstawaniu paczki ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                napis = Convert.ToString(dt.Rows[0]["NrPaczki"]);
            }
            lblUwagi.Text = "Paczka: " + napis; 
            Application.DoEvents();

            // Counter mode: numbers look like month-of-period-start, type and sequence, e.g. type
            // AB in a period starting in March gives 03-AB-41. The counter is moved forward at
            // once by the row count il to reserve a block; with Numer 40 and il 5, _NumDow is 40,
            // _NumK 45 and the table now reads 45.
            if (_NumDow1 == 1)
            {
                xNumerDowodu = _DataOdO.ToString("MM") + "-" + _TypDow.Trim() + "-";

                sql = String.Format("EXEC fk_NumDowTyp2 {0},'{1}','{2}',{3}", _JK, SqlText(_OkrSpr), SqlText(_TypDow), (int)dtP.Rows[0]["il"]);
                CommonInfo.OpenSQLDataTable(sql, out dt);
                // Bl 1 reports a numbering error; the user can go on from the last number NrN or
                // stop, which leaves the package already created in place.
                if ((int)dt.Rows[0]["Bl"] == 1)
                {
                    if (MessageBox.Show("Błąd w numeracji - ostatni numer dowodu  " + _TypDow + ":" + Convert.ToString(dt.Rows[0]["NrN"]) + "     Czy kontynuować ?",
                        "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        _NumDow = Convert.ToInt32(dt.Rows[0]["NrN"]);
                    }
                    else
                    {
                        btnSave.Enabled = true;
                        return;
                    }
                }
                else
                {
                    if (dt.Rows[0]["Numer"] == DBNull.Value) _NumDow = 0;
                    else _NumDow = Convert.ToInt32(dt.Rows[0]["Numer"]);
                }
                _NumK = _NumDow + (int)dtP.Rows[0]["il"];

                sql = String.Format("UPDATE fksNumeracjaDow SET Numer={0} WHERE (JK={1}) AND  (OkrSpr='{2}') AND (Typ='{3}')", _NumK, _JK, SqlText(_OkrSpr), SqlText(_TypDow));
                CommonInfo.ExecuteNonQuerySQL(sql);
            }
            else
            {
                // Per-package mode: numbers look like type, package number and sequence, e.g.
                // AB-12-1. When adding to an existing package the sequence continues from what
                // fk_KolejnyWNrDow gives for its vouchers, largest first; a new package starts
                // from 0.
                xNumerDowodu = _TypDow.Trim() + "-" + napis + "-";
                if (cbPaczki.Text.Length > 0)
                {
                    sql = String.Format(@"SELECT TOP 1 KNrDow=dbo.fk_KolejnyWNrDow(NrDow) FROM fktDowodyKs WHERE UID_fktPaczki = '{0}' ORDER BY dbo.fk_KolejnyWNrDow(NrDow) DESC", _PaczkaUID);
                    CommonInfo.OpenSQLDataTable(sql, out dt);
                    if (dt.Rows.Count > 0) _NumDow = Convert.ToInt32(dt.Rows[0]["KNrDow"]);
                }
            }

            i = 0;
            // Each row is one invoice or document; _NumDow is raised before posting and lowered
            // again when the post produced nothing, so an empty row does not use up a number.
            while (i < dtP.Rows.Count) //szczegóły
            {
                // Per-warehouse split: on a warehouse change the current package is finished first
                // (linking and 5 -> 4 move as chosen, unused counter numbers returned) and a new
                // package is opened. This must run before the type and warehouse check below, so
                // that the new prefix there picks up the new package number.
                if (_Mag != Convert.ToInt16(dtP.Rows[i]["NrMag"]) && xMagOs.Checked)
                {
                    if (xPP.Checked)
                    {
                      lblUwagi.Text = "Paczka: " + napis + "  - łącze należnosci i zobowiązania"; Application.DoEvents();
                      if (xPPf.Checked) sql = String.Format("EXEC fk_NalZob_PPf '{0}'", _PaczkaUID);
                      else sql = String.Format("EXEC fk_NalZob_PP '{0}'", _PaczkaUID);
                      CommonInfo.ExecuteNonQuerySQL(sql);
                    }
                    if (x54.Checked)
                    {
                        lblUwagi.Text = "Paczka: " + napis + "  - przenosze 5 -> 4"; Application.DoEvents();
                        sql = String.Format("UPDATE fktPaczki SET l45= 1 WHERE UID='{0}'", _PaczkaUID);
                        CommonInfo.ExecuteNonQuerySQL(sql);
                        sql = String.Format("EXEC fk_P45 '{0}',{1},'{2}',0,'{3}'", _PaczkaUID, _JK, SqlText(_RokObr), SqlText(CommonInfo.LoginName));
                        CommonInfo.ExecuteNonQuerySQL(sql);
                    }

                    // Runs while _TypDow still names the group just finished, so it rolls back
                    // that type's counter; the rollback only happens when no one else has moved
                    // the counter past _NumK.
                    if (_NumDow1 == 1)
                    {
                       sql = String.Format("EXEC fk_NumDowTyp2 {0},'{1}','{2}'", _JK, SqlText(_OkrSpr), SqlText(_TypDow));
                       CommonInfo.OpenSQLDataTable(sql, out dt);
                       if (_NumDow < _NumK)
                       {
                           if ((int)dt.Rows[0]["Numer"] == _NumK)
                           {
                               sql = String.Format("UPDATE fksNumeracjaDow SET Numer={0} WHERE (JK={1}) AND  (OkrSpr='{2}') AND (Typ='{3}')",_NumDow, _JK, SqlText(_OkrSpr), SqlText(_TypDow));
                               CommonInfo.ExecuteNonQuerySQL(sql);
                           }
                       }
                    }

                    _PaczkaUID = Guid.NewGuid();
                    // Sequence restarts at 0 in each new package.
                    _NumDow = 0;
                    sql = String.Format(@"INSERT INTO fktPaczki (UID, JK,OkrSpr,DataOtwarcia,Opis,Uzytkownik)
                            Values('{0}',{1},'{2}',dbo.Fn_DateWithoutTime(getdate()),'Transmisja z P88 - Obrót{3}','{4}')",
                    _PaczkaUID,
                    _JK, SqlText(_OkrSpr),
                    (xMagOs.Checked || cbMag.Text.Length > 0) ? " (mag: " + Convert.ToString(dtP.Rows[i]["NrMag"]) + ")" : "", SqlText(CommonInfo.LoginName));
                    try
                    {
                        CommonInfo.ExecuteNonQuerySQL(sql);
                    }
                    catch
                    {
                        MessageBox.Show("Błąd przy powstawaniu paczki ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    dt = new DataTable();
                    sql = String.Format("SELECT * FROM fktPaczki WHERE UID='{0}'", _PaczkaUID);
                    CommonInfo.OpenSQLDataTable(sql, out dt);
                    if (dt.Rows.Count == 0)
                    {
                        MessageBox.Show("Błąd przy powstawaniu paczki ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    napis = Convert.ToString(dt.Rows[0]["NrPaczki"]);
                }


                // A change of warehouse or voucher type starts a new numbering group: in counter
                // mode a new block is reserved for the new type as at the start, otherwise only
                // the prefix changes and the sequence keeps counting within the package.
                if (_Mag != Convert.ToInt16(dtP.Rows[i]["NrMag"]) || _TypDow != (string)dtP.Rows[i]["TypDow"])
                {
                    _Mag = Convert.ToInt16(dtP.Rows[i]["NrMag"]);
                    _TypDow = (string)dtP.Rows[i]["TypDow"];
                    if (_NumDow1 == 1)
                    {
                        xNumerDowodu = _DataOdO.ToString("MM") + "-" + _TypDow.Trim() + "-";

                        sql = String.Format("EXEC fk_NumDowTyp2 {0},'{1}','{2}',{3}", _JK, SqlText(_OkrSpr), SqlText(_TypDow), (int)dtP.Rows[i]["il"]);
                        CommonInfo.OpenSQLDataTable(sql, out dt);
                        if ((int)dt.Rows[0]["Bl"] == 1)
                        {
                            if (MessageBox.Show("Błąd w numeracji - ostatni numer dowodu  " + _TypDow + ":" + Convert.ToString(dt.Rows[0]["NrN"]) + "     Czy kontynuować ?",
                                "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                _NumDow = Convert.ToInt32(dt.Rows[0]["NrN"]);
                            }
                            else
                            {
                                btnSave.Enabled = true;
                                return;
                            }
                        }
                        else
                        {
                            if (dt.Rows[0]["Numer"] == DBNull.Value) _NumDow = 0;
                            else _NumDow = Convert.ToInt32(dt.Rows[0]["Numer"]);
                        }
                        _NumK = _NumDow + (int)dtP.Rows[i]["il"];

                        sql = String.Format("UPDATE fksNumeracjaDow SET Numer={0} WHERE (JK={1}) AND  (OkrSpr='{2}') AND (Typ='{3}')", _NumK, _JK, SqlText(_OkrSpr), SqlText(_TypDow));
                        CommonInfo.ExecuteNonQuerySQL(sql);
                    }
                    else
                    {
                        xNumerDowodu = _TypDow.Trim() + "-" + napis + "-";
                    }
                }
                // Raised before use, so the first voucher of a block is previous number plus one,
                // e.g. 41 after a counter reading of 40.
                _NumDow++;
                // Holds the first voucher number of the run; at the end it is used to select that
                // voucher in an open documents window.
                if (stat.Length == 0) stat = xNumerDowodu + _NumDow.ToString().Trim();
                // Rows with Lp 1 go through the invoice path, which first stages VAT totals and
                // reporting flags in the temp tables and then calls fk_TransObrot_algF; all other
                // rows go to fk_TransObrot_algD.
                if ((int)dtP.Rows[i]["Lp"] == 1)
                {
                    lblUwagi.Text = "Paczka: " + napis +"   faktura: " + (string)dtP.Rows[i]["Faktura"];
                    Application.DoEvents();
                    // The VAT staging table is emptied per invoice so it holds only this invoice's
                    // rates.
                    CommonInfo.ExecuteNonQuerySQL("DELETE FROM #tmpSumaVAT");

                    sql = @"INSERT INTO #tmpSumaVAT (FaZal, SumaFaktury,SumaFakturyWalMag,VAT, VATBylo,  Wartosc, WartoscBylo,
		            WartoscZVAT, WartoscZVATBylo, WartoscWalMag, WartoscByloWalMag,  WartoscZVATWalMag, WartoscZVATByloWalMag) 
                    VALUES ({0}, {1}, {2}, '{3}', '{4}', {5}, {6}, {7}, {8}, {9}, {10}, {11}, {12})";
                    dtw = new DataTable();
                    CommonInfo.OpenSQLDataTable(String.Format("sp_DokSprzSzcz_VAT {0},0,{0}", (int)dtP.Rows[i]["IDf"]), out dtw);
                    for (int b = 0; b < dtw.Rows.Count; b++)
                    {
                        // Amounts are formatted with the invariant culture so the decimal
                        // separator is always a dot; under a culture that uses a comma, 1234.5
                        // would become 1234,50 and split into two values in the VALUES list
                        // instead of 1234.50.
                        CommonInfo.ExecuteNonQuerySQL(String.Format(sql,
                            ((Boolean)dtw.Rows[b]["FaZal"] == true ? 1 : 0),
                            Convert.ToDecimal(dtw.Rows[b]["SumaFaktury"]).ToString("0.00", CultureInfo.InvariantCulture),
                            Convert.ToDecimal(dtw.Rows[b]["SumaFakturyWalMag"]).ToString("0.00", CultureInfo.InvariantCulture),
                            SqlText((dtw.Rows[b]["VAT"] as string) ?? ""),
                            SqlText((dtw.Rows[b]["VATBylo"] as string) ?? ""),
                            Convert.ToDecimal(dtw.Rows[b]["Wartosc"]).ToString("0.00", CultureInfo.InvariantCulture),
                            Convert.ToDecimal(dtw.Rows[b]["WartoscBylo"]).ToString("0.00", CultureInfo.InvariantCulture),
                            Convert.ToDecimal(dtw.Rows[b]["WartoscZVAT"]).ToString("0.00", CultureInfo.InvariantCulture),
                            Convert.ToDecimal(dtw.Rows[b]["WartoscZVATBylo"]).ToString("0.00", CultureInfo.InvariantCulture),
                            Convert.ToDecimal(dtw.Rows[b]["WartoscWALMag"]).ToString("0.00", CultureInfo.InvariantCulture),
                            Convert.ToDecimal(dtw.Rows[b]["WartoscByloWALMag"]).ToString("0.00", CultureInfo.InvariantCulture),
                            Convert.ToDecimal(dtw.Rows[b]["WartoscZVATWalMag"]).ToString("0.00", CultureInfo.InvariantCulture),
                            Convert.ToDecimal(dtw.Rows[b]["WartoscZVATByloWalMag"]).ToString("0.00", CultureInfo.InvariantCulture)

                            ));
                    }

                    // The flag table is reset to a single row with TypJPK 0 and all flags at their
                    // 0 default; every UPDATE below then sets flags on that one row.
                    CommonInfo.ExecuteNonQuerySQL("DELETE FROM #tmpParJPK");
                    CommonInfo.ExecuteNonQuerySQL("INSERT INTO #tmpParJPK (TypJPK) Values(0)");
                    dtGTU = new DataTable();

                    sql = @"select DISTINCT KO.GTU from tblDokSprzSzcz DS
                    LEFT JOIN tblKartOp KO ON KO.WK=DS.WK AND KO.Indeks=DS.Indeks 
                    WHERE NULLIF(KO.GTU,'') IS NOT NULL AND DS.ID_DokSprz={0}
                    ORDER BY KO.GTU";
                    CommonInfo.OpenSQLDataTable(String.Format(sql, (int)dtP.Rows[i]["IDf"]), out dtGTU);
                    for  (int a=0;a< dtGTU.Rows.Count; a++)
                    {
                        string gtu = (String)dtGTU.Rows[a]["GTU"];
                        // Only values of the form GTU_ plus digits, optionally padded with spaces,
                        // are used, because the value becomes a column name in the UPDATE; e.g.
                        // GTU_05 sets column GTU_05 to 1, while any other text is skipped.
                        if (Regex.IsMatch(gtu, @"^\s*GTU_\d+\s*$"))
                            CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE #tmpParJPK  SET {0}=1", gtu));
                    }

                    dtGTU = new DataTable();
                    // The document view is read into dtGTU again; its first row supplies every
                    // flag below.
                    CommonInfo.OpenSQLDataTable(String.Format("EXEC sp_DokSprz_Widok {0}", (int)dtP.Rows[i]["IDf"]), out dtGTU);

                    if ((string)dtGTU.Rows[0]["Typ"] == "FDP" || dtGTU.Rows[0]["DataFisk"]!= DBNull.Value)
                    {
                        CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE #tmpParJPK  SET TypJPK=3"));
                    }

                    // This check runs after the one above, so a FWW or KWW document ends with
                    // TypJPK 2 even when it also has a DataFisk value.
                    if ((string)dtGTU.Rows[0]["Typ"] == "FWW" || (string)dtGTU.Rows[0]["Typ"] == "KWW" )
                    {
                        CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE #tmpParJPK  SET TypJPK=2"));
                    }
                    
                    if (Convert.ToByte(dtGTU.Rows[0]["PodmPow"]) > 0) 
                    {
                        CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE #tmpParJPK  SET TP=1"));
                    }
                    // The MPP flag is only set when the period starts before a fixed cutoff date;
                    // for later periods PP has no effect here.
                    if (Convert.ToByte(dtGTU.Rows[0]["PP"]) > 0 && _DataOdO < new DateTime(2021, 7, 1))
                    {
                        CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE #tmpParJPK  SET MPP=1"));
                    }
                    if (Convert.ToByte(dtGTU.Rows[0]["EE"]) > 0)
                    {
                        CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE #tmpParJPK  SET EE=1"));
                    }
                    if (Convert.ToByte(dtGTU.Rows[0]["SW"]) > 0)
                    {
                        CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE #tmpParJPK  SET SW=1"));
                    }
                    // TransBonu 1, 2 and 3 each set one of three flags; any other value sets none.
                    switch (Convert.ToByte(dtGTU.Rows[0]["TransBonu"]))
                    {
                        case 1:
                            CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE #tmpParJPK  SET B_SPV=1"));
                            break;
                        case 2:
                            CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE #tmpParJPK  SET B_SPV_DOSTAWA=1"));
                            break;
                        case 3:
                            CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE #tmpParJPK  SET B_MPV_PROWIZJA=1"));
                            break;
                    }

                    if (Convert.ToByte(dtGTU.Rows[0]["TransTroj"])==1)
                    {
                        CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE #tmpParJPK  SET TT_D=1"));
                    }
                    else if (Convert.ToByte(dtGTU.Rows[0]["TransTroj"]) == 2)
                    {
                        CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE #tmpParJPK  SET TT_WNT=1"));
                    }
                   
                    if (Convert.ToByte(dtGTU.Rows[0]["ProcCelna"])==1)
                    {
                        CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE #tmpParJPK  SET I42=1"));
                    }
                    else if  (Convert.ToByte(dtGTU.Rows[0]["ProcCelna"]) == 2)
                    {
                        CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE #tmpParJPK  SET I63=1"));
                    }

                    // For FMA and KMA documents exactly one of MR_T and MR_UZ is set, chosen by
                    // VATMarzaTur.
                    if ((string)dtGTU.Rows[0]["Typ"] == "FMA" || (string)dtGTU.Rows[0]["Typ"] == "KMA")
                    {
                        if ((Boolean)dtGTU.Rows[0]["VATMarzaTur"])
                        {
                            CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE #tmpParJPK  SET MR_T=1"));
                        }
                        else
                        {
                            CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE #tmpParJPK  SET MR_UZ=1"));
                        }
                    }
                   
                    dt1 = new DataTable();
                    CommonInfo.OpenSQLDataTable("Select * from #tmpParJPK", out dt1);

                    // Both post calls take the package, unit, year, row ID, warehouse, value
                    // method, period, voucher type, voucher and posting dates, the full voucher
                    // number and the currency marker or Null.
                    sql = String.Format("EXEC fk_TransObrot_algF '{0}',{1},'{2}',{3},{4},{5},'{6}','{7}','{8:yyyyMMdd}','{9:yyyyMMdd}','{10}',{11}",
                        _PaczkaUID, _JK, SqlText(_RokObr), (int)dtP.Rows[i]["ID"], Convert.ToInt16(dtP.Rows[i]["NrMag"]), xSposob,
                        SqlText(_OkrSpr), SqlText(_TypDow), dtpDataDow.Value, dtpDataKs.Value,
                        SqlText(xNumerDowodu + _NumDow.ToString().Trim()),
                        cbWaluta1.Text.Length == 0 ? "Null" : Convert.ToString(cbWaluta1.SelectedValue));
                }
                else
                {
                    lblUwagi.Text = "Paczka: " + napis +"   dok: " + (string)dtP.Rows[i]["Faktura"];
                    Application.DoEvents();
                    sql = String.Format("EXEC fk_TransObrot_algD '{0}',{1},'{2}',{3},{4},{5},'{6}','{7}','{8:yyyyMMdd}','{9:yyyyMMdd}','{10}',{11}",
                        _PaczkaUID, _JK, SqlText(_RokObr), (int)dtP.Rows[i]["ID"], Convert.ToInt16(dtP.Rows[i]["NrMag"]),xSposob,
                       SqlText(_OkrSpr), SqlText(_TypDow), dtpDataDow.Value, dtpDataKs.Value,
                        SqlText(xNumerDowodu + _NumDow.ToString().Trim()),
                        cbWaluta1.Text.Length == 0 ? "Null" : Convert.ToString(cbWaluta1.SelectedValue));
                }
                // No result row, or a null or zero il, means nothing was posted, so the number
                // just taken is given back.
                CommonInfo.OpenSQLDataTable(sql, out dt);
                if (dt.Rows.Count == 0)
                {
                    _NumDow--;
                }
                else if (dt.Rows[0]["il"] == DBNull.Value || (int)dt.Rows[0]["il"] == 0)
                {
                    _NumDow--;
                }
                i++;
            }

            // Returns the unused end of the last reserved block: with _NumK 45 and only three of
            // five rows posted, _NumDow is 43, and if the counter still reads 45 it is set back to
            // 43.
            if (_NumDow1 == 1)
            {
                sql = String.Format("EXEC fk_NumDowTyp2 {0},'{1}','{2}'", _JK, SqlText(_OkrSpr), SqlText(_TypDow));
                CommonInfo.OpenSQLDataTable(sql, out dt);
                if (_NumDow < _NumK)
                {
                    if ((int)dt.Rows[0]["Numer"] == _NumK)
                    {
                        sql = String.Format("UPDATE fksNumeracjaDow SET Numer={0} WHERE (JK={1}) AND  (OkrSpr='{2}') AND (Typ='{3}')", _NumDow, _JK, SqlText(_OkrSpr), SqlText(_TypDow));
                        CommonInfo.ExecuteNonQuerySQL(sql);
                    }
                }
            }
            // Linking and the 5 -> 4 move here cover the last package only; earlier packages of a
            // per-warehouse split were handled inside the loop.
            if (xPP.Checked)
            {
                lblUwagi.Text = "Paczka: " + napis +"  - łącze należnosci i zobowiązania";
                Application.DoEvents();
                if (xPPf.Checked) sql = String.Format("EXEC fk_NalZob_PPf '{0}'", _PaczkaUID);
                else sql = String.Format("EXEC fk_NalZob_PP '{0}'", _PaczkaUID);
                CommonInfo.ExecuteNonQuerySQL(sql);
            }
            if (x54.Checked)
            {
                lblUwagi.Text = "Paczka: " + napis + "  - przenosze 5 -> 4"; Application.DoEvents();
                sql = String.Format("UPDATE fktPaczki SET l45= 1 WHERE UID='{0}'", _PaczkaUID);
                CommonInfo.ExecuteNonQuerySQL(sql);
                sql = String.Format("EXEC fk_P45 '{0}',{1},'{2}',0,'{3}'", _PaczkaUID, _JK, SqlText(_RokObr), SqlText(CommonInfo.LoginName));
                CommonInfo.ExecuteNonQuerySQL(sql);
            }

            lblUwagi.Text = "Proszę czekać - zatwierdzam dokumenty w P88-Obrót!!!";
            Application.DoEvents();
            // Approval runs only after every package has been filled.
            sql = "EXEC fk_TransObrot_zatw {0}";
            CommonInfo.ExecuteNonQuerySQL(String.Format(sql, _IDt));

            lblUwagi.Text = "Koniec";
            Application.DoEvents();
            Form fc;
            fc = CommonInfo.FindFormOpen("F_Paczki");
            // An open packages window is told to refresh and is pointed at the last package,
            // unless the run wrote into the very package this form was opened for.
            if (fc != null)
            {
                ((F_Paczki)fc).Odsw = true;
                if (_UIDp == Guid.Empty || (_UIDp != _PaczkaUID))
                {
                    ((F_Paczki)fc).UIDp = _PaczkaUID;
                }
            }

            Form df;
            df = CommonInfo.FindFormOpen("F_Dokumenty");
            if (df != null)
            {
                ((F_Dokumenty)df).Odsw = true;
                // When the run wrote into the package passed in, the open documents window selects
                // the run's first voucher, found by the number kept in stat.
                if (_UIDp != Guid.Empty && (_UIDp == _PaczkaUID))
                {
                    dt = new DataTable();
                    sql = String.Format("SELECT UID FROM fktDowodyks WHERE (UID_fktPaczki='{0}') AND (NrDow='{1}')", _PaczkaUID, SqlText(stat));
                    CommonInfo.OpenSQLDataTable(sql, out dt);
                    if (dt.Rows.Count > 0)
                    {
                        ((F_Dokumenty)df).UIDd = (Guid)dt.Rows[0]["UID"];     
                    }
                }
            }

            // Any open report window is closed so the new one shows this run.
            FRPrintingForm.F_PrintFR F = (FRPrintingForm.F_PrintFR)CommonInfo.FindFormOpen("F_PrintFR");
            if (F != null) { F.Close(); }

            F = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_TrObrP88);
            F.Text = F.Text+"    Transmisja danych z systemu P88-Obrót ";
            F.CurrID = _IDt;
            // The report is told whether this was a repeat.
            if (rbPowtorzenie.Checked) { F.CurrBoolValue = true; }
            else { F.CurrBoolValue = false; }
            F.CurrName = "Transmisja danych z systemu P88-Obrót";
            F.CurrTextID1 = cbSposob.Text;
            F.ReportFriendlyName = "Transmisja danych z systemu P88-Obrót";
            F.MdiParent = MdiParent;
            F.Show();
            }
            finally
            {
                btnSave.Enabled = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void F_TransObrot_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey keyData = new AcceleratorKey(e.KeyData);
            Accelerators accel = Accelerators.Unspecified;
            if (Parametry.accelHash.ContainsKey(keyData))
            {
                // Only Exit and Save act; any other key listed in accelHash is still marked
                // handled.
                accel = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (accel)
                {
                    case Accelerators.Exit: Close();            break;
                    case Accelerators.Save: SaveData();         break;
                }
                e.Handled = true;
            }
        }

        private void F_TransObrot_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            frmSettings = new lanroVio.FormSettingStore(this.Name);
            // Option boxes come back from the stored settings, where 1 means checked.
            xPP.Checked = frmSettings.GetSettingValue("xPP", "0") == "1";
            xPPf.Checked = frmSettings.GetSettingValue("xPPf", "0") == "1";
            xMagOs.Checked = frmSettings.GetSettingValue("xMagOs", "0") == "1";
            if (CommonInfo.LoginHasAppsRights("T", true, false))
            {
                _Blokada = true;
                btnSave.Enabled = false;
            }
            
            // Date pickers start at today and are clamped to the period: with a period of March, a
            // today in April sets them to the period end, and MinDate and MaxDate keep later
            // choices inside it.
            String sql = String.Format("SELECT DataOd,DataDo,DataBlokady FROM fksOkresySpraw  WHERE Symbol='{0}'", SqlText(_OkrSpr));
            DataTable dt;
            CommonInfo.OpenSQLDataTable(sql, out dt);
            dtpDataDo.Value = DateTime.Now;
            dtpDataKs.Value = DateTime.Now;
            dtpDataDow.Value = DateTime.Now;
            if (dt.Rows.Count>0)
            {
                if (dt.Rows[0]["DataOd"] != DBNull.Value)
                {
                    _DataOdO = (DateTime)dt.Rows[0]["DataOd"];
                    if ((DateTime)dtpDataDo.Value < _DataOdO)
                    {
                        dtpDataDo.Value = _DataOdO;
                        dtpDataKs.Value = _DataOdO;
                    }
                    dtpDataDo.MinDate = _DataOdO;
                    dtpDataKs.MinDate = _DataOdO;
                }
                if (dt.Rows[0]["DataDo"] != DBNull.Value)
                {
                    _DataDoO = (DateTime)dt.Rows[0]["DataDo"];
                    if ((DateTime)dtpDataDo.Value > _DataDoO)
                    {
                        dtpDataDo.Value = _DataDoO;
                        dtpDataKs.Value = _DataDoO;
                    }
                    dtpDataDo.MaxDate = _DataDoO;
                    dtpDataKs.MaxDate = _DataDoO;
                }
                // A lock date on the period, or on the year checked below, turns off saving for
                // the whole session of the form.
                if (dt.Rows[0]["DataBlokady"] != DBNull.Value)
                {
                    _Blokada = true;
                    btnSave.Enabled = false;
                }
            }
            
            if (!_Blokada)
            {
                sql = String.Format(@"SELECT DataBlokady FROM tblOkresySpraw  WHERE Symbol='{0}'", SqlText(_RokObr));
                CommonInfo.OpenSQLDataTable(sql, out dt);
                if (dt.Rows.Count > 0 && dt.Rows[0]["DataBlokady"] != DBNull.Value)
                {
                    _Blokada = true;
                    btnSave.Enabled = false;
                }
            }


            // The unit's K45 setting only presets the 5 -> 4 box; the user can still change it.
            sql = String.Format("SELECT K45 FROM fksJednKalk  WHERE JK={0}", _JK);
            CommonInfo.OpenSQLDataTable(sql, out dt);
            if (dt.Rows.Count != 0)
            {
                if (dt.Rows[0]["K45"] != DBNull.Value && (Boolean)dt.Rows[0]["K45"])
                {
                    x54.Checked = true;
                }
            }

            // Lists open packages of this unit and period, newest first, with text like number -
            // description.
            sql = String.Format(@"SELECT NrPaczki, UID, Napis=convert(varchar(10),Nrpaczki)+' - '+IsNull(Opis,'')
                    FROM fktPaczki WHERE (DataZatw Is Null) AND (JK={0}) AND (OkrSpr='{1}') 
                    ORDER BY NrPaczki DESC", _JK, SqlText(_OkrSpr));
            CommonInfo.OpenSQLDataTable(sql, out dtPaczki);
            cbPaczki.DisplayMember = "Napis";
            cbPaczki.ValueMember = "UID";
            cbPaczki.DataSource = dtPaczki;
            cbPaczki.SelectedItem = null;
            // A preset package is selected and locked in place when it is still open; otherwise
            // UIDp is cleared and the user chooses freely.
            if (UIDp != Guid.Empty)
            {
                cbPaczki.SelectedValue = UIDp;
                if (cbPaczki.SelectedItem == null) UIDp = Guid.Empty;
                else
                {
                    cbPaczki.Enabled = false;
                    xMagOs.Checked = false;
                    xMagOs.Enabled = false;
                }
            }
            else
            {
                cbPaczki.SelectedItem = null;
            }

            sql = "SELECT Nr_Mag, Nazwa=convert(varchar(10),Nr_Mag)+' -' +Nazwa FROM tslMagazyn ORDER BY Nr_Mag";
            // dtMag is loaded before binding, because setting DataSource can raise
            // SelectedIndexChanged, which runs KodyDok and reads dtMag.
            CommonInfo.OpenSQLDataTable(sql, out dtMag);
            cbMag.DisplayMember = "Nazwa";
            cbMag.ValueMember = "Nr_Mag";
            cbMag.DataSource = dtMag;
            cbMag.SelectedItem = null;

            sql = "SELECT Typ,Nazwa=Typ+' - '+Nazwa FROM dbo.Fn_TypyDokSprz()";
            CommonInfo.OpenSQLDataTable(sql, out dtTypF);
            cbTypF.DisplayMember = "Nazwa";
            cbTypF.ValueMember = "Typ";
            cbTypF.DataSource = dtTypF;
            cbTypF.SelectedItem = null;

            sql = "SELECT Typ,Nazwa=Typ+' - '+Nazwa FROM fksTypyDow ORDER By Typ";
            CommonInfo.OpenSQLDataTable(sql, out dtTypD);
            cbTypD.DisplayMember = "Nazwa";
            cbTypD.ValueMember = "Typ";
            cbTypD.DataSource = dtTypD;
            cbTypD.SelectedItem = null;

            // Only rate rows with Kurs equal to 1 are offered as the currency marker for amounts
            // without a currency.
            sql = "SELECT * FROM tslKursyWalut WHERE IsNull(Kurs, 0) = 1 ORDER BY IDWaluty";
            CommonInfo.OpenSQLDataTable(sql, out dtWaluta1);
            cbWaluta1.DisplayMember = "ID";
            cbWaluta1.ValueMember = "ID";
            cbWaluta1.DisplayMemberColList = new string[5] {"ID","IDWaluty", "Dzien", "NrTabeli", "Kurs"};
            cbWaluta1.DataSource = dtWaluta1;
            cbWaluta1.SelectedItem = null;

            // Defaults set before the stored choices; codes and invoice types stay off until cbCo
            // picks FAKTURY or DOKUMENTY.
            cbCo.Text = "WSZYSTKO";
            cbKod.Enabled = false;
            cbTypF.Enabled = false;
            cbSposob.Text = "Wartość przeliczona po kursie";

            String xD = frmSettings.GetSettingValue("xD", "1");
            if (xD != "1")
            {
                rbFakturyDodst.Checked = false;
                xW.Checked = true;
            }

            String xSposob = frmSettings.GetSettingValue("xSposob", "0");
            if (xSposob != "0")
            {
                cbSposob.Text = "Wg ceny przeliczonej po kursie";
            }

            // Stored values that fail to convert throw inside the empty catch and are ignored,
            // leaving the combo with no selection.
            String xMag = frmSettings.GetSettingValue("NrMag", "-1");
            if (xMag != "-1")
            {
                try
                {
                    cbMag.SelectedValue = Convert.ToInt16(xMag);
                }
                catch{}
            }

            String xTypD = frmSettings.GetSettingValue("TypD", "-1");
            if (xTypD != "-1")
            {
                try
                {
                    cbTypD.SelectedValue = xTypD;
                }
                catch { }
            }

            String xWaluta1 = frmSettings.GetSettingValue("Waluta1", "-1");
            if (xWaluta1 != "-1")
            {
                try
                {
                    cbWaluta1.SelectedValue = Convert.ToInt32(xWaluta1);
                }
                catch { }
            }

            // Runs once more with the restored warehouse and the WSZYSTKO default in place, so the
            // code list matches them.
            KodyDok();
        }

        /// <summary>
        /// Reloads the document codes for the chosen warehouse, or for the first warehouse in dtMag
        /// when none is chosen, and keeps the previous code when one was chosen and cbCo is not
        /// WSZYSTKO. The Int16 casts need the bound columns to arrive as Int16, since unboxing to
        /// another type fails.
        /// </summary>
        private void KodyDok()
        {
                Int16 xMag = 0;
                Int16 xKod = 0;
                if (cbKod.Text.Length > 0) { xKod = (Int16)cbKod.SelectedValue; }
                if (cbMag.Text.Length > 0)
                {
                    xMag = (Int16)cbMag.SelectedValue;
                }
                else
                {
                    if (dtMag.Rows.Count > 0) xMag = (Int16)dtMag.Rows[0]["Nr_Mag"];
                }
                string sql = String.Format(@"SELECT KodDok, Nazwa=convert(varchar(3),KodDok)+ ' - ('+Symbol+') ' +Nazwa FROM tslKodyDok
                WHERE Nr_Mag={0} ORDER BY KodDok", xMag);
                CommonInfo.OpenSQLDataTable(sql, out dtKod);
                cbKod.DisplayMember = "Nazwa";
                cbKod.ValueMember = "KodDok";
                cbKod.DataSource = dtKod;
                if (xKod == 0 || cbCo.Text == "WSZYSTKO")
                {
                    cbKod.SelectedItem = null;
                }
                else
                {
                    cbKod.SelectedValue = xKod;
                }
        }

        /// <summary>
        /// A repeat hides the date and date-type controls, lists past runs and clears the filters,
        /// because the past run's own settings apply; a new run shows them again.
        /// </summary>
        private void RodzTr()
        {
            if (rbPowtorzenie.Checked)
            {
                dtpDataDo.Visible = false;
                gbFaktury.Visible = false;
                gbKorekty.Visible = false;
                DatyPowt();
                cbDataP.Visible = true;
                cbCo.Text = "WSZYSTKO";
                cbCo.Enabled = false;
                cbKod.SelectedItem = null;
                cbKod.Enabled = false;
                cbTypF.SelectedItem = null;
                cbTypF.Enabled = false;
            }
            else
            {
                cbCo.Enabled = true;
                cbDataP.Visible = false;
                dtpDataDo.Visible = true;
                gbFaktury.Visible = true;
                gbKorekty.Visible = true;
            }
        }

        private void DatyPowt()
        {
            // Lists past runs of this unit whose end date falls inside the current period, newest
            // first, turning the stored run-type codes back into the cbCo names.
            String sql = String.Format(@"SELECT DataDo,DataWyk,
                    TypTrans=CASE WHEN IsNull(Co,-1)=0 THEN 'WSZYSTKO'
                    WHEN IsNull(Co,-1)=3 THEN 'FAKTURY'
                    WHEN IsNull(Co,-1)=4 THEN 'DOKUMENTY'
                    ELSE '' END, NrMag,Typ,KodDok, ID 
                    FROM fktTransObrot_wyk
                    WHERE  (DataDo Between '{0:yyyyMMdd}' And '{1:yyyyMMdd}')
                    AND  (JK={2})
                    ORDER BY DataWyk DESC, Aktualizacja DESC",
                    _DataOdO, _DataDoO, _JK);
            CommonInfo.OpenSQLDataTable(sql, out dtPow);
            cbDataP.DisplayMember = "DataDo";
            cbDataP.ValueMember = "ID";
            cbDataP.DisplayMemberColList = new string[6] { "DataDo", "DataWyk", "TypTrans","NrMag" ,"Typ", "KodDok"};
            cbDataP.DataSource = dtPow;
            cbDataP.SelectedItem = null;
        }
        /// <summary>
        /// Wired to both Click and Leave of both radio buttons, so the layout follows the choice as
        /// soon as it is made.
        /// </summary>
        private void rbNowa_Leave(object sender, EventArgs e)
        {
            RodzTr();
        }

        private void cbMag_Leave(object sender, EventArgs e)
        {
            KodyDok();
        }

        private void cbMag_SelectedIndexChanged(object sender, EventArgs e)
        {
            KodyDok();
        }

        /// <summary>
        /// Writes the choices that Shown reads back, using -1 for an empty combo so Shown leaves it
        /// empty.
        /// </summary>
        private void F_TransObrot_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
            frmSettings.SetSettingValue("xPP", xPP.Checked ? "1" : "0");
            frmSettings.SetSettingValue("xPPf", xPPf.Checked ? "1" : "0");
            frmSettings.SetSettingValue("xMagOs", xMagOs.Checked ? "1" : "0");
            frmSettings.SetSettingValue("xD", rbFakturyDodst.Checked ? "1" : "0");
            frmSettings.SetSettingValue("xSposob", cbSposob.Text == "Wartość przeliczona po kursie" ? "0" : "1");
            if (cbMag.Text.Length == 0)
            {
                frmSettings.SetSettingValue("NrMag", "-1");
            }
            else
            {
                frmSettings.SetSettingValue("NrMag", Convert.ToString(cbMag.SelectedValue));
            }
            if (cbTypD.Text.Length == 0)
            {
                frmSettings.SetSettingValue("TypD", "-1");
            }
            else
            {
                frmSettings.SetSettingValue("TypD", (string)cbTypD.SelectedValue);
            }
            if (cbWaluta1.Text.Length == 0)
            {
                frmSettings.SetSettingValue("Waluta1", "-1");
            }
            else
            {
                frmSettings.SetSettingValue("Waluta1", Convert.ToString(cbWaluta1.SelectedValue));
            }
        }

        /// <summary>
        /// Also wired to SelectedIndexChanged: FAKTURY allows an invoice type, DOKUMENTY a document
        /// code, and anything else clears and disables both.
        /// </summary>
        private void cbCo_Leave(object sender, EventArgs e)
        {
            if ((string)cbCo.SelectedItem == "FAKTURY")
            {
                cbKod.SelectedItem = null;
                cbKod.Enabled = false;
                cbTypF.Enabled = true;
            }
            else if ((string)cbCo.SelectedItem == "DOKUMENTY")
            {
                cbTypF.SelectedItem = null;
                cbTypF.Enabled = false;
                cbKod.Enabled = true;
            }
            else
            {
                cbKod.SelectedItem = null;
                cbKod.Enabled = false;
                cbTypF.SelectedItem = null;
                cbTypF.Enabled = false;
            }
        }

        /// <summary>
        /// Rebuilds the package list each time the form is activated so packages created or
        /// approved elsewhere show up, and selects the previous package again if it is still open;
        /// skipped when the package is fixed because the form was opened for it.
        /// </summary>
        private void F_TransObrot_Activated(object sender, EventArgs e)
        {
            if (cbPaczki.Enabled)
            {
                Guid UPaczki = Guid.Empty;
                if (cbPaczki.Text.Length > 0)
                {
                    UPaczki = (Guid)cbPaczki.SelectedValue;
                }


                String sql=String.Format(@"SELECT NrPaczki, UID, Napis=convert(varchar(10),Nrpaczki)+' - '+IsNull(Opis,'')
                    FROM fktPaczki WHERE (DataZatw Is Null) AND (JK={0}) AND (OkrSpr='{1}') 
                    ORDER BY NrPaczki DESC", _JK, SqlText(_OkrSpr));
                
                dtPaczki = new DataTable();
                CommonInfo.OpenSQLDataTable(sql, out dtPaczki);
                cbPaczki.DisplayMember = "Napis";
                cbPaczki.ValueMember = "UID";
                cbPaczki.DataSource = dtPaczki;
                cbPaczki.SelectedItem = null;
                if (UPaczki != Guid.Empty)
                {
                    cbPaczki.SelectedValue = UPaczki;
                    if (cbPaczki.SelectedItem != null) { xMagOs.Checked = false; }
                }
            }
        }

        /// <summary>
        /// Only one algorithms window is kept: an open one is brought to the front instead of
        /// opening another.
        /// </summary>
        private void btnAlg_Click(object sender, EventArgs e)
        {
            Form df;
            df = CommonInfo.FindFormOpen("F_TransObrot_Alg");
            if (df == null)
            {
                df = new F_TransObrot_Alg( _JK, "OBROT");
                df.MdiParent = MdiParent;
                df.Show();
            }
            df.BringToFront();
        }
    }
}
