/*
 * Runs a transfer of rent data into accounting packages, using either the current database or one
 * named on the form. On Shown the form restores saved options, locks saving when the rights check
 * or a period lock says so, clamps the booking date to the period, and fills its lists through
 * ZmBazy. SaveData validates the inputs and starts a new or repeated run that yields a run UID
 * (tUID). It then computes the document rows, creates a fktPaczki package and numbers the
 * documents through NumDow. Finally it inserts one document per row and runs the optional steps
 * and the approval procedure. NumDow and SaveData share the numbering fields (TypDow, Nr_Dow,
 * Lp_Dow, _NumDow), so NrPaczki must be read before NumDow is called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace P88_FK
{
    public class F_TransCz : Form
    {
        /// <summary>
        /// Keyed by the form name; recreated in Shown after ApplySettings, and read and written as
        /// string values with "-1" meaning nothing saved.
        /// </summary>
        lanroVio.FormSettingStore frmSettings;
        /// <summary>
        /// Set only in Shown, by the rights check or by a lock date on either period; SaveData does
        /// nothing while it is true.
        /// </summary>
        private Boolean _Blokada = false;
        private readonly TransZapis _Zapis = new TransZapis();
        /// <summary>
        /// Defaults come from the CommonInfo context; the constructor replaces _OkrSpr, _RokObr and
        /// _JK together only when JK is not -1.
        /// </summary>
        String _OkrSpr = lanroVio.CommonInfo.CurrentStringContext;
        String _RokObr = lanroVio.CommonInfo.CurrentStringContext2;
        Guid UIDp = Guid.Empty;
        Guid _UIDp = Guid.Empty;
        short _JK = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);
        /// <summary>
        /// dtPow backs the repeat list; SaveData uses its row count to tell "nothing to repeat"
        /// from "nothing selected".
        /// </summary>
        DataTable dtOkrSpr, dtPow, dtT, dtRejon, dtWspolnota,dtTypD;
        /// <summary>
        /// Name of the source database as typed in tbBaza; empty means queries run unprefixed
        /// against the current database.
        /// </summary>
        String Baza = "";
        /// <summary>
        /// NrDow is the full number of the document being inserted, built as Nr_Dow prefix plus the
        /// running Lp_Dow.
        /// </summary>
        String NrDow = string.Empty;
        String TypDow = string.Empty;
        /// <summary>
        /// Last used sequence number; NumDow sets it to -1 when the user declines to continue, and
        /// SaveData stops on that value.
        /// </summary>
        int Lp_Dow = 0;
        String NrPaczki = "";
        /// <summary>
        /// Numbering mode read from fksJednKalk.NumDow; 1 selects the counter kept in
        /// fksNumeracjaDow, any other value numbers documents within the package.
        /// </summary>
        Byte _NumDow = 0;
        String Nr_Dow = "";

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.FlowLayoutPanel flpHeader;
        private System.Windows.Forms.Panel panKeys;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel panNowa;
        private System.Windows.Forms.Panel panRej;
        private System.Windows.Forms.CheckBox chDokW;
        private norneVia.gnComboBoxCtrlEx cbCo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panInfo;
        private System.Windows.Forms.GroupBox xRodzajT;
        private System.Windows.Forms.RadioButton xP;
        private System.Windows.Forms.RadioButton xN;
        private norneVia.gnComboBoxCtrlEx cbOkrSpr;
        private norneVia.gnComboBoxCtrlEx cbWspolnota;
        private System.Windows.Forms.Label label7;
        private norneVia.gnComboBoxCtrlEx cbRejon;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox x54;
        private System.Windows.Forms.CheckBox chDokR;
        private System.Windows.Forms.CheckBox xPP;
        private norneVia.gnDateTimePicker dtpDataDow;
        private System.Windows.Forms.Label label13;
        private norneVia.gnDateTimePicker dtpDataKs;
        private System.Windows.Forms.Label label12;
        private norneVia.gnComboBoxCtrlEx cbTypD;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnAlg;
        private System.Windows.Forms.Label lblUwagi;
        private System.Windows.Forms.Label label14;
        private norneVia.gnTextBoxCtrl tbNazwa;
        private System.Windows.Forms.Label label9;
        private norneVia.gnTextBoxCtrl tbDzien;
        private System.Windows.Forms.Panel panPowt;
        private norneVia.gnComboBoxCtrlEx cbPowt;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private norneVia.gnTextBoxCtrl tbBaza;
        private System.Windows.Forms.CheckBox chDruga;

        /// <summary>
        /// Guid.Empty and JK == -1 act as "not given", leaving the context defaults in place.
        /// </summary>
        public F_TransCz(Guid UIDpaczki,short JK,String OkrSpr, String RokObr)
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
        /// Builds the whole transfer in strict order: validate, persist the base settings, obtain
        /// tUID, prepare the temp table, compute rows, create the package, reserve numbers, insert
        /// documents, optional steps, approval. Each early return before the fktPaczki insert
        /// leaves no package behind.
        /// </summary>
        private void SaveData()
        {
            Guid tUID = Guid.Empty, UID_fktPaczki = Guid.Empty; int r = 0;
            String Ss = "";

            // Same rights check that Shown uses to set _Blokada, repeated here for the accelerator
            // path.
            if (lanroVio.CommonInfo.LoginHasAppsRights("T", true, false))
                return;
            if (_Blokada) return;
            // New run: requires a scope and a period. r is the scope index, matching the list
            // order: 0 wszystko, 1 wymiary, 2 wpłaty, 3 faktury. For example, "tylko wpłaty" gives
            // r = 2.
            if (xN.Checked)
            {
                if (cbCo.Text.Length == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Podaj co uwzględnić w transmisji ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cbCo.Focus();
                    return;
                }
                if (cbOkrSpr.Text.Length == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Podaj okres sprawozdawczy do transmisji ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cbOkrSpr.Focus();
                    return;
                }
                r = cbCo.SelectedIndex;
            }
            else
            {
                // Repeat run: an empty dtPow means there is nothing to pick, otherwise the user
                // has simply not picked a row.
                if (cbPowt.Text.Length == 0)
                {
                    if (dtPow.Rows.Count == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("Nie ma co powtarzać ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Podaj co powtórzyć ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        cbPowt.Focus();
                        return;
                    }
                }
            }
            if (cbTypD.Text.Length == 0)
            { System.Windows.Forms.MessageBox.Show("Podaj typ dowodów ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
              cbTypD.Focus(); 
              return; 
            }
            if (dtpDataKs.Text.Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("Podaj datę księgowania ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dtpDataKs.Focus();
                return;
            }
            if (dtpDataDow.Text.Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("Podaj datę dowodów ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dtpDataDow.Focus();
                return;
            }
            if (tbDzien.Text.Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("Podaj termin zapłaty ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbDzien.Focus();
                return;
            }

            // Saved before the run so the next Shown restores the base name and the chDruga flag
            // from fksJednKalk. Empty text writes NULL, and single quotes are doubled, so O'B is
            // stored from the literal 'O''B'.
            DataTable dt = new DataTable();
            Ss = String.Format("UPDATE fksJednKalk  SET BazaCzynsze={0}, CzynszeFK1={1} WHERE JK={2}",
                tbBaza.Text.Length == 0 ? "Null" : "'" + tbBaza.Text.Trim().Replace("'", "''") + "'", chDruga.Checked == true ? 1 : 0, _JK);
            lanroVio.CommonInfo.ExecuteNonQuerySQL(Ss);

            if (xN.Checked)
            {
                lblUwagi.Text = "Proszę czekać - wybieram dane do transmisji !!!";
                Application.DoEvents();
                // Region and community filters pass NULL when their text is empty; otherwise the
                // selected UID is passed quoted.
                Ss = String.Format("EXEC fk_TransmisjaCzynsze_nowa '{0}',{1},{2},{3},{4}", (String)cbOkrSpr.SelectedValue,
                    _JK,
                    r,
                    cbRejon.Text.Length == 0 ? "Null" : "'" + Convert.ToString(cbRejon.SelectedValue) + "'",
                    cbWspolnota.Text.Length == 0 ? "Null" : "'" + Convert.ToString(cbWspolnota.SelectedValue) + "'");
                dt = new DataTable();
                lanroVio.CommonInfo.OpenSQLDataTable(Ss, out dt);
                if (dt.Rows.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Brak danych do transmisji ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The first row's tUID identifies the run record; it is reused by the algorithm
                // procedure, the fktTransmisjaCzynsze_wyk update and the final approval call.
                tUID = (Guid)dt.Rows[0]["tUID"];
            }
            else
            {
                lblUwagi.Text = "Proszę czekać - przepisuje wybraną transmisje !!!";
                Application.DoEvents();
                // The value passed is the UID column of the chosen fktTransmisjaCzynsze_wyk row,
                // since cbPowt's ValueMember is UID.
                Ss = String.Format("EXEC fk_TransmisjaCzynsze_powt '{0}'", (Guid)cbPowt.SelectedValue);
                lanroVio.CommonInfo.OpenSQLDataTable(Ss, out dt);
                if (dt.Rows.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Brak danych do transmisji ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                tUID = (Guid)dt.Rows[0]["tUID"];
            }
            //---------------------------------------------------- algorytmy
            lblUwagi.Text = "Proszę czekać - trwa transmisja !!!";
            Application.DoEvents();
            // Dropping first lets the CREATE below succeed when a table of that name already
            // exists in the session, such as after an earlier run on this form.
            Ss = "IF ((SELECT OBJECT_ID('tempdb..#LISTA_tcz')) IS NOT NULL) DROP TABLE #LISTA_tcz";
            lanroVio.CommonInfo.ExecuteNonQuerySQL(Ss);
            Ss = @"CREATE TABLE #LISTA_tcz (UID uniqueidentifier, TypTransmisji	tinyint,
	            UID_Wymiary uniqueidentifier, UID_Wplaty uniqueidentifier, UID_faktury uniqueidentifier, 
	            UID_Decyzji uniqueidentifier,UID_Rejonu uniqueidentifier, UID_Wspolnoty uniqueidentifier, Kwota money, 
	            UID_fktPlanKont uniqueidentifier, Strona smallint, Tresc nvarchar(100), IDKontrahenta int,
	            ROR nvarchar(3), OE nvarchar(20), Faktura nvarchar(30), DataWystawienia datetime, 
	            DataWplywu datetime, DataSprzedazy datetime, TerminZaplaty datetime, SposobZaplaty nvarchar(30),
	            DataZaplaty datetime, Rozrachunki smallint, lp int, NIPa nvarchar(19))";
            lanroVio.CommonInfo.ExecuteNonQuerySQL(Ss);
            lblUwagi.Text = "Proszę czekać - wyliczam algorytmy !!!";
            Application.DoEvents();
            // The booking date is sent as yyyyMMdd, an eight-digit string with no separators.
            // tbDzien goes in unquoted as a number (digits only, at most 2), and each check box is
            // sent as 1 or 0.
            Ss = String.Format("EXEC fk_TransmisjaCzynsze_WylAlg '{0}',{1},'{2}','{3}','{4:yyyyMMdd}',{5},{6},{7}", tUID, _JK, _RokObr, (String)cbOkrSpr.SelectedValue,
          dtpDataKs.Value, tbDzien.Text, chDokR.Checked == true ? 1 : 0, chDokW.Checked == true ? 1 : 0);
            dtT = new DataTable();
            lanroVio.CommonInfo.OpenSQLDataTable(Ss, out dtT);
            // Each row of dtT later becomes one document; with zero rows the method stops before
            // any package exists.
            if (dtT.Rows.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("Brak danych do transmisji ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The package UID is generated here so the following statements can reference it
            // without reading it back. NrPaczki is read back afterwards because this INSERT does
            // not set it. An empty tbNazwa gives a fixed default description.
            UID_fktPaczki = Guid.NewGuid();
            Ss = String.Format(@"INSERT INTO fktPaczki  (UID, JK,OkrSpr,DataOtwarcia,Opis)
                    Values( '{0}',{1},'{2}', dbo.Fn_DateWithoutTime(getdate()),'{3}')", UID_fktPaczki, _JK, _OkrSpr, tbNazwa.TextLength == 0 ? "Transmisja z P88-Czynsze" : tbNazwa.Text.Trim().Replace("'", "''"));
            lanroVio.CommonInfo.ExecuteNonQuerySQL(Ss);
            // Linking the run to the package and setting OkrSprP makes the run appear in ZmBazy's
            // repeat list, which filters on OkrSprP = _OkrSpr.
            Ss = String.Format("UPDATE fktTransmisjaCzynsze_wyk   SET UID_fktPaczki = '{0}', OkrSprP='{1}' WHERE UID = '{2}'", UID_fktPaczki, _OkrSpr, tUID);
            lanroVio.CommonInfo.ExecuteNonQuerySQL(Ss);
            Ss = String.Format("SELECT NrPaczki  FROM fktPaczki WHERE UID ='{0}'", UID_fktPaczki);
            lanroVio.CommonInfo.OpenSQLDataTable(Ss, out dt);
            if (dt.Rows.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("Błąd przy powstawaniu paczki ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Must be set before NumDow, whose package-numbering branch builds the prefix from
            // NrPaczki.
            NrPaczki = Convert.ToString(dt.Rows[0]["NrPaczki"]);
            lblUwagi.Text = "paczka:" + NrPaczki;
            Application.DoEvents();
            // Reserves one number per dtT row; in counter mode this already moves fksNumeracjaDow
            // forward by the full count.
            NumDow(dtT.Rows.Count);
            if (Lp_Dow == -1)
            {
                lblUwagi.Text = "paczka:" + NrPaczki + " -> przerwano";
                Application.DoEvents();
                return;
            }
            Ss = "EXEC fk_TransmisjaCzynsze_dok '{0}','{1}','{2:yyyyMMdd}','{3:yyyyMMdd}','{4}',{5},{6},{7},{8},{9}";
            // wLp is the last number the reservation assumed. For example, start 40 with 5 rows
            // gives 45.
            int wLp = Lp_Dow + dtT.Rows.Count;
            for (int i = 0; i < dtT.Rows.Count; i++)
            {
                lblUwagi.Text = "paczka:" + NrPaczki + "    dok: " + (i + 1).ToString() + "  z  " + dtT.Rows.Count.ToString();
                Application.DoEvents();
                // The number is taken before the insert. When ExecuteNonQuerySQL returns -1 it is
                // handed back, so the next row reuses it and the numbers stay gap-free.
                Lp_Dow++;
                NrDow = Nr_Dow + Lp_Dow.ToString().Trim();
                if (lanroVio.CommonInfo.ExecuteNonQuerySQL(String.Format(Ss, UID_fktPaczki,
                    TypDow, dtpDataDow.Value, dtpDataKs.Value, NrDow,
                    Convert.ToByte(dtT.Rows[i]["TypTransmisji"]),
                    dtT.Rows[i]["UID_rejonu"] == DBNull.Value ? "Null" : "'" + ((Guid)dtT.Rows[i]["UID_rejonu"]).ToString() + "'",
                    dtT.Rows[i]["UID_wspolnoty"] == DBNull.Value ? "Null" : "'" + ((Guid)dtT.Rows[i]["UID_wspolnoty"]).ToString() + "'",
                    chDokR.Checked == true ? 1 : 0, chDokW.Checked == true ? 1 : 0)) == -1)
                {
                    Lp_Dow--;                    
                }
               
            }
            // When some inserts failed, the counter is lowered to the last number actually used,
            // but only if it still equals wLp. For example, start 40, 5 rows, 1 failure: Lp_Dow
            // ends at 44, and Numer goes from 45 to 44.
            if (_NumDow == 1 && Lp_Dow < wLp)
            {
                Ss = String.Format("SELECT Numer FROM fksNumeracjaDow WHERE (JK={0}) AND (OkrSpr='{1}') AND (Typ='{2}')", _JK, _OkrSpr, TypDow);
                dt = new DataTable();
                lanroVio.CommonInfo.OpenSQLDataTable(Ss, out dt);
                if (dt.Rows.Count > 0 && dt.Rows[0]["Numer"] != DBNull.Value && Convert.ToInt32(dt.Rows[0]["Numer"]) == wLp)
                {
                    Ss = String.Format("UPDATE fksNumeracjaDow SET Numer={0} WHERE (JK={1}) AND  (OkrSpr='{2}') AND (Typ='{3}')", Lp_Dow, _JK, _OkrSpr, TypDow);
                    lanroVio.CommonInfo.ExecuteNonQuerySQL(Ss);

                }
            }
            // Optional step on the finished package, run only after all documents exist.
            if (xPP.Checked == true)
            {
                lblUwagi.Text = "paczka:" + NrPaczki + "   - łącze należności i zobowiązania";
                Application.DoEvents();
                Ss = String.Format("EXEC fk_NalZob_PP '{0}'", UID_fktPaczki);
                lanroVio.CommonInfo.ExecuteNonQuerySQL(Ss);
            }
            // Marks the package with l45 = 1 before calling fk_P45. The login name is passed with
            // quotes doubled, and a null name becomes an empty string.
            if (x54.Checked == true)
            {
                lblUwagi.Text = "paczka:" + NrPaczki + "   - przenosze 5-> 4";
                Application.DoEvents();
                Ss = String.Format("UPDATE fktPaczki SET l45= 1 WHERE UID = '{0}'", UID_fktPaczki);
                lanroVio.CommonInfo.ExecuteNonQuerySQL(Ss);
                Ss = String.Format("EXEC fk_P45 '{0}',{1},'{2}',0,'{3}'", UID_fktPaczki, _JK, _RokObr, (lanroVio.CommonInfo.LoginName ?? "").Replace("'", "''"));
                lanroVio.CommonInfo.ExecuteNonQuerySQL(Ss);
            }
            lblUwagi.Text = "paczka:" + NrPaczki + "   - ustawiam wskaźniki zatwierdzenia w CZYNSZACH ";
            Application.DoEvents();
            // Runs last, after every document and optional step, with the same tUID obtained at
            // the start.
            Ss = String.Format("EXEC fk_TransmisjaCzynsze_zatw '{0}'", tUID);
            lanroVio.CommonInfo.ExecuteNonQuerySQL(Ss);
            lblUwagi.Text = "paczka:" + NrPaczki + "   - TRANSMISJA ZAKŃCZONA";
            Application.DoEvents();
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveDataRaz();
       }

        /// <summary>
        /// The button and the Save accelerator both go through this wrapper, so they share whatever
        /// _Zapis.Raz adds around SaveData.
        /// </summary>
        private void SaveDataRaz()
        {
            _Zapis.Raz(() => SaveData());
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
  
        /// <summary>
        /// KeyPreview is on, so the form sees keys first; only keys found in accelHash are marked
        /// handled, and all others reach the focused control.
        /// </summary>
        private void F_TransCz_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            lanroVio.AcceleratorKey ak = new lanroVio.AcceleratorKey(e.KeyData);
            lanroVio.Accelerators acc = lanroVio.Accelerators.Unspecified;

            if (lanroVio.Parametry.accelHash.ContainsKey(ak))
            {
                acc = (lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData];
                switch (acc)
                {
                    case lanroVio.Accelerators.Exit:
                        Close();
                        break;
                    case lanroVio.Accelerators.Save:
                        SaveDataRaz();
                        break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Order matters: settings are applied and reloaded first, then lock checks, then the
        /// per-unit config that supplies Baza, and only then ZmBazy and the document-type list.
        /// </summary>
        private void F_TransCz_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            frmSettings = new lanroVio.FormSettingStore(this.Name);
            xPP.Checked = frmSettings.GetSettingValue("xPP", "0") == "1";
            chDokR.Checked =  frmSettings.GetSettingValue("xDokR", "0") == "1";
            chDokW.Checked =  frmSettings.GetSettingValue("xDokW", "0") == "1"; 
            // "-1" is the "nothing saved" sentinel written by FormClosed.
            String Ss = frmSettings.GetSettingValue("xDzien", "-1");
            if (Ss != "-1")
            {
                tbDzien.Text = Ss;
            }
            //------------ blokada
            if (lanroVio.CommonInfo.LoginHasAppsRights("T", true, false))
            {
                _Blokada = true;
                btnSave.Enabled = false;
            }
            DataTable dt;
            lanroVio.CommonInfo.OpenSQLDataTable(
            String.Format("SELECT DataOd,DataDo,DataBlokady FROM fksOkresySpraw  WHERE Symbol='{0}'", _OkrSpr), out dt);
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["DataBlokady"] != DBNull.Value)
                {
                    _Blokada = true;
                    btnSave.Enabled = false;
                }
                // The booking date starts at today and is clamped into DataOd..DataDo before the
                // picker limits are set. For example, today before DataOd gives DataOd. The
                // document date then copies the clamped value.
                dtpDataKs.Value = DateTime.Now;
                if ((DateTime)dt.Rows[0]["DataOd"] > (DateTime)dtpDataKs.Value)
                    dtpDataKs.Value = (DateTime)dt.Rows[0]["DataOd"];
                else
                    if ((DateTime)dt.Rows[0]["DataDo"] < (DateTime)dtpDataKs.Value)
                    dtpDataKs.Value = (DateTime)dt.Rows[0]["DataDo"];
                dtpDataKs.MinDate = (DateTime)dt.Rows[0]["DataOd"];
                dtpDataKs.MaxDate = (DateTime)dt.Rows[0]["DataDo"];
                dtpDataDow.Value = dtpDataKs.Value;
            }
            if (!_Blokada)
            {
                lanroVio.CommonInfo.OpenSQLDataTable(
                String.Format("SELECT DataBlokady FROM tblOkresySpraw  WHERE Symbol='{0}'", _RokObr), out dt);
                if (dt.Rows.Count > 0 && dt.Rows[0]["DataBlokady"] != DBNull.Value)
                {
                    _Blokada = true;
                    btnSave.Enabled = false;
                }
            }
            // Restores x54 from K45, plus the base name and chDruga, which are the two columns
            // SaveData writes back.
            lanroVio.CommonInfo.OpenSQLDataTable(
                String.Format("SELECT K45,BazaCzynsze,CzynszeFK1 FROM fksJednKalk  WHERE JK={0}", _JK), out dt);
            if (dt.Rows.Count != 0)
            {
                 if (dt.Rows[0]["K45"] != DBNull.Value && (Boolean)dt.Rows[0]["K45"])
                    x54.Checked = true;
                 if (dt.Rows[0]["BazaCzynsze"] != DBNull.Value && ((String)dt.Rows[0]["BazaCzynsze"]).Length > 0)
                 {
                     Baza = ((String)dt.Rows[0]["BazaCzynsze"]).Trim();
                     this.tbBaza.Text = Baza;
                 }
                 if (dt.Rows[0]["CzynszeFK1"] != DBNull.Value && (Boolean)dt.Rows[0]["CzynszeFK1"])
                     chDruga.Checked = true;
            }
            // Index 0 is "wszystko". ZmBazy runs here because it needs Baza from the row just
            // read.
            cbCo.SelectedIndex = 0;
            ZmBazy();
           // Nazwa shows "Typ - Nazwa" while the value stays the bare Typ. The saved TypD is
           // reselected when one exists.
           lanroVio.CommonInfo.OpenSQLDataTable("SELECT Typ,Nazwa=Typ+' - '+Nazwa FROM fksTypyDow ORDER By Typ", out dtTypD);
           cbTypD.DisplayMember = "Nazwa";
           cbTypD.ValueMember = "Typ";
           cbTypD.DataSource = dtTypD;
           cbTypD.SelectedItem = null;
           Ss = frmSettings.GetSettingValue("TypD", "-1");
            if (Ss != "-1")
            {
                cbTypD.SelectedValue = Ss;
            }
        }
        /// <summary>
        /// Reloads the period, repeat, region and community lists from the database named by Baza.
        /// For example, Baza "Cz" gives the prefix "[Cz]..", so the query reads
        /// [Cz]..fksOkresySpraw. Selections are cleared, except the period, which is set to
        /// _OkrSpr.
        /// </summary>
        private void ZmBazy()
        {


            String Ss="";
            String CzBaza = Baza;
            if (CzBaza.Length > 0)
                CzBaza = NazwaBazy(CzBaza) + "..";
            Ss = String.Format("SELECT* FROM {0}fksOkresySpraw ORDER BY DataOd DESC", CzBaza);
            dtOkrSpr = new DataTable();
            lanroVio.CommonInfo.OpenSQLDataTable(Ss, out dtOkrSpr);
            cbOkrSpr.DisplayMember = "Symbol";
            cbOkrSpr.ValueMember = "Symbol";
            cbOkrSpr.DataSource = dtOkrSpr;
            cbOkrSpr.SelectedValue = _OkrSpr;
 
            // Each repeat entry reads date (style 105, dd-mm-yyyy)|period|P when UIDp is set|type
            // name|region|community, newest first. Types 4 and above are left out. The run table
            // itself is not prefixed and is read from the current database; only the joined region
            // and community tables come from Baza.
            Ss = String.Format(@"SELECT Napis=Convert(varchar(120),DataWyk,105)+'|'+OkrSpr+'|'+CASE WHEN UIDp Is Null THEN '' ELSE 'P' END+'|'+
            CASE WHEN IsNull(TypTransmisji,0)=1 THEN 'wymiary' WHEN IsNull(TypTransmisji,0)=2 THEN 'wpłaty' WHEN IsNull(TypTransmisji,0)=3 THEN 'faktury' ELSE 'wszystko' END+'|'+
            IsNull(r.NrEwid,'')+' - '+IsNull(r.Nazwa,'')+'|'+IsNull(w.NrEwid,'')+' - '+Isnull(w.Nazwa,''), t.UID
            FROM fktTransmisjaCzynsze_wyk t
            LEFT OUTER JOIN {0}cztRejony r ON t.UID_Rejonu=r.UID 
            LEFT OUTER JOIN {0}cztWspolnoty w ON t.UID_Wspolnoty=w.UID 
            WHERE (t.JK={1}) AND (t.OkrSprP='{2}') AND (IsNull(t.TypTransmisji,0)<4)
            ORDER BY t.DataWyk DESC, t.Aktualizacja DESC", CzBaza, _JK, _OkrSpr);
            dtPow = new DataTable();
            lanroVio.CommonInfo.OpenSQLDataTable(Ss, out dtPow);
            cbPowt.DisplayMember = "Napis";
            cbPowt.ValueMember = "UID";
            cbPowt.DataSource = dtPow;
            cbPowt.SelectedItem = null;

            Ss = String.Format("select UID, NazwaR=CAST(NrEwid AS Varchar(10))+' - '+IsNull(Nazwa,'')  from {0}cztRejony ORDER BY NrEwid", CzBaza);
            dtRejon = new DataTable();
            lanroVio.CommonInfo.OpenSQLDataTable(Ss, out dtRejon);
            cbRejon.DisplayMember = "NazwaR";
            cbRejon.ValueMember = "UID";
            cbRejon.DataSource = dtRejon;
            cbRejon.SelectedItem = null;

            Ss = String.Format("SELECT UID,  NazwaW=CAST(NrEwid AS Varchar(10))+' - '+IsNull(Nazwa,'')  FROM {0}cztWspolnoty ORDER BY NrEwid", CzBaza);
            dtWspolnota = new DataTable();
            lanroVio.CommonInfo.OpenSQLDataTable(Ss, out dtWspolnota);
            cbWspolnota.DisplayMember = "NazwaW";
            cbWspolnota.ValueMember = "UID";
            cbWspolnota.DataSource = dtWspolnota;
            cbWspolnota.SelectedItem = null;
        }

        /// <summary>
        /// Brackets each dot-separated part and doubles any ']'. For example, "srv.db" becomes
        /// "[srv].[db]" and "a]b" becomes "[a]]b]".
        /// </summary>
        private static String NazwaBazy(String baza)
        {
            String[] czesci = baza.Split('.');
            for (int i = 0; i < czesci.Length; i++)
                czesci[i] = "[" + czesci[i].Replace("]", "]]") + "]";
            return String.Join(".", czesci);
        }

        /// <summary>
        /// Shows only the panel for the checked mode. It is wired to both Click and Leave of both
        /// radio buttons, so it reruns often without harm.
        /// </summary>
        private void RodzTr()
        {
            if (xP.Checked)
            {
                panNowa.Visible = false;
                panPowt.Visible = true;
            }
            else
            {
                panPowt.Visible = false;
                panNowa.Visible = true;
            }
        }
        private void xN_Leave(object sender, EventArgs e)
        {
            RodzTr();

        }

        /// <summary>
        /// Writes the values Shown restores; an empty day or type is stored as "-1" so Shown leaves
        /// the control untouched.
        /// </summary>
        private void F_TransCz_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
            frmSettings.SetSettingValue("xPP", xPP.Checked == true ?  "1" : "0");
            frmSettings.SetSettingValue("xDokR", chDokR.Checked == true ? "1" : "0");
            frmSettings.SetSettingValue("xDokW", chDokW.Checked == true ? "1" : "0");
            if (tbDzien.Text.Length == 0)
                frmSettings.SetSettingValue("xDzien", "-1");
            else frmSettings.SetSettingValue("xDzien", tbDzien.Text);
            if (cbTypD.Text.Length == 0)
                frmSettings.SetSettingValue("TypD", "-1");
            else frmSettings.SetSettingValue("TypD", (String)cbTypD.SelectedValue);


        }

        private void cbCo_Leave(object sender, EventArgs e)
        {
        }
        private void F_TransCz_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reuses an already open algorithm form found by name; a new one joins the same MDI
        /// parent.
        /// </summary>
        private void btnAlg_Click(object sender, EventArgs e)
        {
            Form frm = lanroVio.CommonInfo.FindFormOpen("F_TransCz_Alg");
            if (frm == null)
            {
                frm = new F_TransCz_Alg(_JK);
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
            frm.BringToFront();
        }

        /// <summary>
        /// Reloads the lists only when the trimmed text differs from Baza, so leaving the box
        /// unchanged costs no queries.
        /// </summary>
        private void tbBaza_Leave(object sender, EventArgs e)
        {
            if (tbBaza.Text.Trim() != Baza)
            {
                Baza = tbBaza.Text.Trim();
                ZmBazy();
            }
        }
        /// <summary>
        /// Produces Nr_Dow and the starting Lp_Dow for ilosc documents. _NumDow keeps its previous
        /// value when fksJednKalk has no row. In counter mode, a Bl = 1 result asks the user
        /// whether to continue from NrN; No sets Lp_Dow to -1.
        /// </summary>
        private void NumDow(int ilosc)
        {
            TypDow = (String)cbTypD.SelectedValue;
            DataTable dt = new DataTable();
            int L = 0;Lp_Dow = 0;
            Nr_Dow = "";
            lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT NumDow=IsNull(NumDow,0) FROM fksJednKalk  WHERE JK={0}", _JK), out dt);
            if (dt.Rows.Count != 0)
                _NumDow = Convert.ToByte(dt.Rows[0]["NumDow"]);
            // Counter mode, for example with month 03, type WB, Numer 40 and ilosc 5: the prefix
            // is "03-WB-", the stored counter becomes 45, and the documents get 03-WB-41 to
            // 03-WB-45.
            if (_NumDow == 1)
            {
                Nr_Dow = ((DateTime)dtpDataKs.Value).ToString("MM") + "-" + TypDow.Trim() + "-";
                String Ss = String.Format("EXEC fk_NumDowTyp2 {0},'{1}','{2}',{3}",_JK, _OkrSpr, TypDow,ilosc);
                dt = new DataTable();
                lanroVio.CommonInfo.OpenSQLDataTable(Ss, out dt);
               
                if ((int)dt.Rows[0]["Bl"] == 1)
                {
                    if (System.Windows.Forms.MessageBox.Show("Błąd w numeracji - ostatni numer dowodu  " + TypDow + ":" + Convert.ToString(dt.Rows[0]["NrN"])+"     Czy kontynuować ?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        Lp_Dow = Convert.ToInt32(dt.Rows[0]["NrN"]);
                    else
                    {
                        Lp_Dow = -1; 
                        return;
                    }

                }
                else
                {
                    if (dt.Rows[0]["Numer"] != DBNull.Value) Lp_Dow = Convert.ToInt32(dt.Rows[0]["Numer"]);
                }
               
                L = Lp_Dow + ilosc;
                lanroVio.CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE fksNumeracjaDow SET Numer={0} WHERE (JK={1}) AND  (OkrSpr='{2}') AND (Typ='{3}')", L, _JK, _OkrSpr, TypDow));
            }
            else
            {
                Nr_Dow = TypDow.Trim() + "-" + NrPaczki.Trim() + "-";
                Lp_Dow = 0;
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires every handler used above: tbBaza Leave, both radio buttons
        /// to xN_Leave, the three buttons, and the form's Shown, FormClosed, KeyDown and Activated
        /// events.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_TransCz));
            this.flpHeader = new System.Windows.Forms.FlowLayoutPanel();
            this.panInfo = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbBaza = new norneVia.gnTextBoxCtrl();
            this.xRodzajT = new System.Windows.Forms.GroupBox();
            this.xP = new System.Windows.Forms.RadioButton();
            this.xN = new System.Windows.Forms.RadioButton();
            this.panPowt = new System.Windows.Forms.Panel();
            this.cbPowt = new norneVia.gnComboBoxCtrlEx();
            this.label15 = new System.Windows.Forms.Label();
            this.panNowa = new System.Windows.Forms.Panel();
            this.cbOkrSpr = new norneVia.gnComboBoxCtrlEx();
            this.cbWspolnota = new norneVia.gnComboBoxCtrlEx();
            this.label7 = new System.Windows.Forms.Label();
            this.cbRejon = new norneVia.gnComboBoxCtrlEx();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbCo = new norneVia.gnComboBoxCtrlEx();
            this.label3 = new System.Windows.Forms.Label();
            this.panRej = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.tbNazwa = new norneVia.gnTextBoxCtrl();
            this.label9 = new System.Windows.Forms.Label();
            this.tbDzien = new norneVia.gnTextBoxCtrl();
            this.x54 = new System.Windows.Forms.CheckBox();
            this.chDokR = new System.Windows.Forms.CheckBox();
            this.xPP = new System.Windows.Forms.CheckBox();
            this.dtpDataDow = new norneVia.gnDateTimePicker();
            this.label13 = new System.Windows.Forms.Label();
            this.dtpDataKs = new norneVia.gnDateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.cbTypD = new norneVia.gnComboBoxCtrlEx();
            this.label11 = new System.Windows.Forms.Label();
            this.chDokW = new System.Windows.Forms.CheckBox();
            this.lblUwagi = new System.Windows.Forms.Label();
            this.panKeys = new System.Windows.Forms.Panel();
            this.btnAlg = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.chDruga = new System.Windows.Forms.CheckBox();
            this.flpHeader.SuspendLayout();
            this.panInfo.SuspendLayout();
            this.xRodzajT.SuspendLayout();
            this.panPowt.SuspendLayout();
            this.panNowa.SuspendLayout();
            this.panRej.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataKs)).BeginInit();
            this.panKeys.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // flpHeader
            // 
            this.flpHeader.AutoScroll = true;
            this.flpHeader.Controls.Add(this.panInfo);
            this.flpHeader.Controls.Add(this.panPowt);
            this.flpHeader.Controls.Add(this.panNowa);
            this.flpHeader.Controls.Add(this.panRej);
            this.flpHeader.Controls.Add(this.lblUwagi);
            this.flpHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpHeader.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpHeader.Location = new System.Drawing.Point(0, 0);
            this.flpHeader.Margin = new System.Windows.Forms.Padding(0);
            this.flpHeader.Name = "flpHeader";
            this.flpHeader.Size = new System.Drawing.Size(772, 602);
            this.flpHeader.TabIndex = 0;
            // 
            // panInfo
            // 
            this.panInfo.BackColor = System.Drawing.Color.FloralWhite;
            this.panInfo.Controls.Add(this.chDruga);
            this.panInfo.Controls.Add(this.label4);
            this.panInfo.Controls.Add(this.label2);
            this.panInfo.Controls.Add(this.tbBaza);
            this.panInfo.Controls.Add(this.xRodzajT);
            this.panInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.panInfo.Location = new System.Drawing.Point(3, 3);
            this.panInfo.Name = "panInfo";
            this.panInfo.Size = new System.Drawing.Size(760, 117);
            this.panInfo.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(577, 79);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(155, 17);
            this.label4.TabIndex = 19;
            this.label4.Text = "(puste - aktualna baza)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(108, 79);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(123, 17);
            this.label2.TabIndex = 18;
            this.label2.Text = "Baza CZYNSZÓW";
            // 
            // tbBaza
            // 
            this.tbBaza.AllowInputCharacters = norneVia.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbBaza.AutoSelectText = false;
            this.tbBaza.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbBaza.FocusedForeColor = System.Drawing.Color.Black;
            this.tbBaza.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorProv.SetIconAlignment(this.tbBaza, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbBaza.Location = new System.Drawing.Point(237, 73);
            this.tbBaza.MaxLength = 50;
            this.tbBaza.Name = "tbBaza";
            this.tbBaza.Size = new System.Drawing.Size(321, 26);
            this.tbBaza.TabIndex = 17;
            this.tbBaza.Leave += new System.EventHandler(this.tbBaza_Leave);
            // 
            // xRodzajT
            // 
            this.xRodzajT.Controls.Add(this.xP);
            this.xRodzajT.Controls.Add(this.xN);
            this.xRodzajT.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xRodzajT.Location = new System.Drawing.Point(13, 10);
            this.xRodzajT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xRodzajT.Name = "xRodzajT";
            this.xRodzajT.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xRodzajT.Size = new System.Drawing.Size(220, 55);
            this.xRodzajT.TabIndex = 0;
            this.xRodzajT.TabStop = false;
            this.xRodzajT.Text = "Rodzaj transmisji";
            // 
            // xP
            // 
            this.xP.AutoSize = true;
            this.xP.Location = new System.Drawing.Point(106, 26);
            this.xP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xP.Name = "xP";
            this.xP.Size = new System.Drawing.Size(106, 21);
            this.xP.TabIndex = 1;
            this.xP.Text = "powtórzenie ";
            this.xP.UseVisualStyleBackColor = true;
            this.xP.Click += new System.EventHandler(this.xN_Leave);
            this.xP.Leave += new System.EventHandler(this.xN_Leave);
            // 
            // xN
            // 
            this.xN.AutoSize = true;
            this.xN.Checked = true;
            this.xN.Location = new System.Drawing.Point(23, 26);
            this.xN.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xN.Name = "xN";
            this.xN.Size = new System.Drawing.Size(59, 21);
            this.xN.TabIndex = 0;
            this.xN.TabStop = true;
            this.xN.Text = "nowa";
            this.xN.UseVisualStyleBackColor = true;
            this.xN.Click += new System.EventHandler(this.xN_Leave);
            this.xN.Leave += new System.EventHandler(this.xN_Leave);
            // 
            // panPowt
            // 
            this.panPowt.Controls.Add(this.cbPowt);
            this.panPowt.Controls.Add(this.label15);
            this.panPowt.Location = new System.Drawing.Point(3, 126);
            this.panPowt.Name = "panPowt";
            this.panPowt.Size = new System.Drawing.Size(760, 48);
            this.panPowt.TabIndex = 4;
            this.panPowt.Visible = false;
            // 
            // cbPowt
            // 
            this.cbPowt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPowt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPowt.DisplayMemberColList = new string[0];
            this.cbPowt.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbPowt.FocusedForeColor = System.Drawing.Color.Black;
            this.cbPowt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbPowt.FormattingEnabled = true;
            this.cbPowt.Location = new System.Drawing.Point(237, 4);
            this.cbPowt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbPowt.Name = "cbPowt";
            this.cbPowt.Size = new System.Drawing.Size(512, 24);
            this.cbPowt.TabIndex = 4;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label15.Location = new System.Drawing.Point(4, 10);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(227, 17);
            this.label15.TabIndex = 3;
            this.label15.Text = "Wybierz transmisje do powtórzenia";
            // 
            // panNowa
            // 
            this.panNowa.Controls.Add(this.cbOkrSpr);
            this.panNowa.Controls.Add(this.cbWspolnota);
            this.panNowa.Controls.Add(this.label7);
            this.panNowa.Controls.Add(this.cbRejon);
            this.panNowa.Controls.Add(this.label6);
            this.panNowa.Controls.Add(this.label5);
            this.panNowa.Controls.Add(this.cbCo);
            this.panNowa.Controls.Add(this.label3);
            this.panNowa.Location = new System.Drawing.Point(3, 180);
            this.panNowa.Name = "panNowa";
            this.panNowa.Size = new System.Drawing.Size(760, 141);
            this.panNowa.TabIndex = 1;
            // 
            // cbOkrSpr
            // 
            this.cbOkrSpr.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbOkrSpr.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbOkrSpr.DisplayMemberColList = new string[0];
            this.cbOkrSpr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOkrSpr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbOkrSpr.FocusedForeColor = System.Drawing.Color.Black;
            this.cbOkrSpr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbOkrSpr.FormattingEnabled = true;
            this.cbOkrSpr.Items.AddRange(new object[] {
            "WSZYSTKO",
            "FAKTURY",
            "DOKUMENTY"});
            this.cbOkrSpr.Location = new System.Drawing.Point(158, 35);
            this.cbOkrSpr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbOkrSpr.Name = "cbOkrSpr";
            this.cbOkrSpr.Size = new System.Drawing.Size(465, 27);
            this.cbOkrSpr.TabIndex = 7;
            this.cbOkrSpr.SelectedIndexChanged += new System.EventHandler(this.cbCo_Leave);
            this.cbOkrSpr.Leave += new System.EventHandler(this.cbCo_Leave);
            // 
            // cbWspolnota
            // 
            this.cbWspolnota.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWspolnota.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWspolnota.DisplayMemberColList = new string[0];
            this.cbWspolnota.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbWspolnota.FocusedForeColor = System.Drawing.Color.Black;
            this.cbWspolnota.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbWspolnota.FormattingEnabled = true;
            this.cbWspolnota.Location = new System.Drawing.Point(158, 100);
            this.cbWspolnota.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbWspolnota.Name = "cbWspolnota";
            this.cbWspolnota.Size = new System.Drawing.Size(465, 27);
            this.cbWspolnota.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(4, 102);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(104, 17);
            this.label7.TabIndex = 10;
            this.label7.Text = "tylko wspólnota";
            // 
            // cbRejon
            // 
            this.cbRejon.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbRejon.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbRejon.DisplayMemberColList = new string[0];
            this.cbRejon.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbRejon.FocusedForeColor = System.Drawing.Color.Black;
            this.cbRejon.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbRejon.FormattingEnabled = true;
            this.cbRejon.Location = new System.Drawing.Point(158, 65);
            this.cbRejon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbRejon.Name = "cbRejon";
            this.cbRejon.Size = new System.Drawing.Size(465, 27);
            this.cbRejon.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(4, 71);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(78, 17);
            this.label6.TabIndex = 8;
            this.label6.Text = "Tylko rejon";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(4, 41);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(148, 17);
            this.label5.TabIndex = 6;
            this.label5.Text = "Okres sprawozdawczy";
            // 
            // cbCo
            // 
            this.cbCo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCo.DisplayMemberColList = new string[] {
        "wszystko",
        "tylko wymiary",
        "tylko wpłaty",
        "tylko faktury"};
            this.cbCo.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbCo.FocusedForeColor = System.Drawing.Color.Black;
            this.cbCo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbCo.FormattingEnabled = true;
            this.cbCo.Items.AddRange(new object[] {
            "wszystko",
            "tylko wymiary",
            "tylko wpłaty",
            "tylko faktury"});
            this.cbCo.Location = new System.Drawing.Point(158, 4);
            this.cbCo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbCo.Name = "cbCo";
            this.cbCo.Size = new System.Drawing.Size(465, 27);
            this.cbCo.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(4, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 17);
            this.label3.TabIndex = 3;
            this.label3.Text = "Uwzględnić";
            // 
            // panRej
            // 
            this.panRej.Controls.Add(this.label14);
            this.panRej.Controls.Add(this.tbNazwa);
            this.panRej.Controls.Add(this.label9);
            this.panRej.Controls.Add(this.tbDzien);
            this.panRej.Controls.Add(this.x54);
            this.panRej.Controls.Add(this.chDokR);
            this.panRej.Controls.Add(this.xPP);
            this.panRej.Controls.Add(this.dtpDataDow);
            this.panRej.Controls.Add(this.label13);
            this.panRej.Controls.Add(this.dtpDataKs);
            this.panRej.Controls.Add(this.label12);
            this.panRej.Controls.Add(this.cbTypD);
            this.panRej.Controls.Add(this.label11);
            this.panRej.Controls.Add(this.chDokW);
            this.panRej.Dock = System.Windows.Forms.DockStyle.Top;
            this.panRej.Location = new System.Drawing.Point(3, 328);
            this.panRej.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panRej.Name = "panRej";
            this.panRej.Size = new System.Drawing.Size(760, 236);
            this.panRej.TabIndex = 2;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label14.Location = new System.Drawing.Point(10, 20);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(98, 17);
            this.label14.TabIndex = 21;
            this.label14.Text = "Nazwa  paczki";
            // 
            // tbNazwa
            // 
            this.tbNazwa.AllowInputCharacters = norneVia.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorProv.SetIconAlignment(this.tbNazwa, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbNazwa.Location = new System.Drawing.Point(165, 11);
            this.tbNazwa.MaxLength = 60;
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(558, 26);
            this.tbNazwa.TabIndex = 20;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label9.Location = new System.Drawing.Point(10, 74);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(149, 17);
            this.label9.TabIndex = 16;
            this.label9.Text = "Termin zapłaty (dzień)";
            // 
            // tbDzien
            // 
            this.tbDzien.AllowInputCharacters = norneVia.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbDzien.AutoSelectText = false;
            this.tbDzien.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbDzien.FocusedForeColor = System.Drawing.Color.Black;
            this.tbDzien.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorProv.SetIconAlignment(this.tbDzien, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbDzien.Location = new System.Drawing.Point(165, 65);
            this.tbDzien.MaxLength = 2;
            this.tbDzien.Name = "tbDzien";
            this.tbDzien.Size = new System.Drawing.Size(129, 26);
            this.tbDzien.TabIndex = 15;
            this.tbDzien.Text = "15";
            // 
            // x54
            // 
            this.x54.AutoSize = true;
            this.x54.Location = new System.Drawing.Point(412, 162);
            this.x54.Name = "x54";
            this.x54.Size = new System.Drawing.Size(134, 21);
            this.x54.TabIndex = 9;
            this.x54.Text = " Przenieść 5 -> 4";
            this.x54.UseVisualStyleBackColor = true;
            // 
            // chDokR
            // 
            this.chDokR.AutoSize = true;
            this.chDokR.Location = new System.Drawing.Point(165, 206);
            this.chDokR.Name = "chDokR";
            this.chDokR.Size = new System.Drawing.Size(213, 21);
            this.chDokR.TabIndex = 8;
            this.chDokR.Text = " Osobny dokument dla rejonu";
            this.chDokR.UseVisualStyleBackColor = true;
            // 
            // xPP
            // 
            this.xPP.AutoSize = true;
            this.xPP.Location = new System.Drawing.Point(412, 135);
            this.xPP.Name = "xPP";
            this.xPP.Size = new System.Drawing.Size(194, 21);
            this.xPP.TabIndex = 7;
            this.xPP.Text = " Połączyć w należnościach";
            this.xPP.UseVisualStyleBackColor = true;
            // 
            // dtpDataDow
            // 
            this.dtpDataDow.AllowNull = false;
            this.dtpDataDow.CustomFormat = "dd-MM-yyyy";
            this.dtpDataDow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataDow.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataDow.Location = new System.Drawing.Point(164, 167);
            this.dtpDataDow.Name = "dtpDataDow";
            this.dtpDataDow.ShowWeekNumbers = false;
            this.dtpDataDow.Size = new System.Drawing.Size(130, 26);
            this.dtpDataDow.TabIndex = 6;
            this.dtpDataDow.Value = new System.DateTime(2020, 9, 28, 0, 0, 0, 0);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label13.Location = new System.Drawing.Point(14, 175);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 17);
            this.label13.TabIndex = 5;
            this.label13.Text = "Data dowodów";
            // 
            // dtpDataKs
            // 
            this.dtpDataKs.AllowNull = false;
            this.dtpDataKs.CustomFormat = "dd-MM-yyyy";
            this.dtpDataKs.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataKs.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataKs.Location = new System.Drawing.Point(164, 135);
            this.dtpDataKs.Name = "dtpDataKs";
            this.dtpDataKs.ShowWeekNumbers = false;
            this.dtpDataKs.Size = new System.Drawing.Size(130, 26);
            this.dtpDataKs.TabIndex = 4;
            this.dtpDataKs.Value = new System.DateTime(2020, 9, 28, 0, 0, 0, 0);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label12.Location = new System.Drawing.Point(14, 142);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(135, 17);
            this.label12.TabIndex = 3;
            this.label12.Text = "Księgować pod datą";
            // 
            // cbTypD
            // 
            this.cbTypD.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTypD.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTypD.DisplayMemberColList = new string[0];
            this.cbTypD.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTypD.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTypD.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbTypD.FormattingEnabled = true;
            this.cbTypD.Location = new System.Drawing.Point(165, 101);
            this.cbTypD.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbTypD.Name = "cbTypD";
            this.cbTypD.Size = new System.Drawing.Size(437, 27);
            this.cbTypD.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label11.Location = new System.Drawing.Point(10, 107);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(94, 17);
            this.label11.TabIndex = 0;
            this.label11.Text = "Typ dowodów";
            // 
            // chDokW
            // 
            this.chDokW.AutoSize = true;
            this.chDokW.Location = new System.Drawing.Point(412, 206);
            this.chDokW.Name = "chDokW";
            this.chDokW.Size = new System.Drawing.Size(231, 21);
            this.chDokW.TabIndex = 0;
            this.chDokW.Text = "Osobny dokument dla wspólnoty";
            this.chDokW.UseVisualStyleBackColor = true;
            // 
            // lblUwagi
            // 
            this.lblUwagi.AutoSize = true;
            this.lblUwagi.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblUwagi.Location = new System.Drawing.Point(3, 568);
            this.lblUwagi.Name = "lblUwagi";
            this.lblUwagi.Size = new System.Drawing.Size(12, 17);
            this.lblUwagi.TabIndex = 3;
            this.lblUwagi.Text = " ";
            // 
            // panKeys
            // 
            this.panKeys.Controls.Add(this.btnAlg);
            this.panKeys.Controls.Add(this.btnExit);
            this.panKeys.Controls.Add(this.btnSave);
            this.panKeys.Dock = System.Windows.Forms.DockStyle.Right;
            this.panKeys.Location = new System.Drawing.Point(772, 0);
            this.panKeys.Name = "panKeys";
            this.panKeys.Size = new System.Drawing.Size(126, 602);
            this.panKeys.TabIndex = 1;
            // 
            // btnAlg
            // 
            this.btnAlg.Location = new System.Drawing.Point(14, 444);
            this.btnAlg.Name = "btnAlg";
            this.btnAlg.Size = new System.Drawing.Size(100, 50);
            this.btnAlg.TabIndex = 2;
            this.btnAlg.Text = "Algorytmy transmisji";
            this.btnAlg.UseVisualStyleBackColor = true;
            this.btnAlg.Click += new System.EventHandler(this.btnAlg_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(14, 60);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(100, 30);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "Rezygnuje";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(14, 27);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 30);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Wykonaj";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // chDruga
            // 
            this.chDruga.AutoSize = true;
            this.chDruga.Location = new System.Drawing.Point(330, 46);
            this.chDruga.Name = "chDruga";
            this.chDruga.Size = new System.Drawing.Size(228, 21);
            this.chDruga.TabIndex = 20;
            this.chDruga.Text = "Druga transmisja z CZYNSZÓW";
            this.chDruga.UseVisualStyleBackColor = true;
            // 
            // F_TransCz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(898, 602);
            this.Controls.Add(this.flpHeader);
            this.Controls.Add(this.panKeys);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_TransCz";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Transmisja danych z systemu P88-CZYNSZE";
            this.Activated += new System.EventHandler(this.F_TransCz_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_TransCz_FormClosed);
            this.Shown += new System.EventHandler(this.F_TransCz_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_TransCz_KeyDown);
            this.flpHeader.ResumeLayout(false);
            this.flpHeader.PerformLayout();
            this.panInfo.ResumeLayout(false);
            this.panInfo.PerformLayout();
            this.xRodzajT.ResumeLayout(false);
            this.xRodzajT.PerformLayout();
            this.panPowt.ResumeLayout(false);
            this.panPowt.PerformLayout();
            this.panNowa.ResumeLayout(false);
            this.panNowa.PerformLayout();
            this.panRej.ResumeLayout(false);
            this.panRej.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataKs)).EndInit();
            this.panKeys.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
