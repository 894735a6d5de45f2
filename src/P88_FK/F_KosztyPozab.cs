/*
 * Shows a read-only grid of cost-allocation rows joined to their accounting documents, batches,
 * accounts and customers. The rows can be narrowed by unit, fiscal year, reporting period,
 * approved-only flag, contractor, cost symbol and posting-date range. When the form is shown it
 * applies stored settings, fills the four lookup combos in Slowniki and calls Nalicz(true) for the
 * first load. The filter controls funnel into Nalicz, which reads the controls and compares them
 * with the cached underscore fields. Only when something differs does it store the new values and
 * call LoadData. LoadData builds a new BindingSource and DataTable each time, rebinds the grid and
 * navigator, and returns to the previously current row by UID.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using norneVia;
using lanroVio;
using System.Runtime.InteropServices;
using PdfiumViewer;
using System.Data.SqlClient;
using System.Linq;

namespace P88_FK
{
    public class F_KosztyPozab : System.Windows.Forms.Form
    {
        #region Deklaracja zmiennych

        /// <summary>
        /// Grid source. LoadData replaces it on every load, so any code holding the old instance or
        /// its position must read bs again after a reload.
        /// </summary>
        BindingSource bs = new BindingSource();
        /// <summary>
        /// Result table of the last query, also replaced by LoadData. Nalicz declares a local named
        /// dt that hides this field.
        /// </summary>
        DataTable dt = new DataTable();

        /// <summary>
        /// Starting year, period and unit come from the shared CommonInfo context. The constructor
        /// overrides them only with non-empty or non-negative arguments.
        /// </summary>
        private string _RokObr = CommonInfo.CurrentStringContext2; 
        private string _OkrSpr = CommonInfo.CurrentStringContext;
        private short _JK = System.Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// Cached filter values last applied by Nalicz. Empty string means no cost filter, -1 means
        /// no contractor, and DateTime.MinValue means no date bound.
        /// </summary>
        private string _Koszt = "";
        private int _IDKontrahenta = -1;
        private DateTime _DataOd = DateTime.MinValue;
        private DateTime _DataDo = DateTime.MinValue;
        /// <summary>
        /// 1 restricts rows to batches whose DataZatw is not null; 0 applies no such restriction.
        /// </summary>
        private byte _Zatw;
        /// <summary>
        /// Last criteria used in the contractor search, shared with F_Main._ParKontr. They are
        /// reused only when they hold exactly nine entries, one per search field.
        /// </summary>
        private string[] _defValues;

        private DataTable dtRok;
        /// <summary>
        /// Row order here must match cbOkres item order, because Nalicz indexes this table with
        /// cbOkres.SelectedIndex.
        /// </summary>
        private DataTable dtOkres;
        private DataTable dtJedn;
        private DataTable dtKoszt;
        /// <summary>
        /// Adapter from the most recent LoadData; it is replaced on each load.
        /// </summary>
        private SqlDataAdapter da;

        /// <summary>
        /// Settings store keyed by the form Name. It is created in the constructor but applied only
        /// in the Shown handler.
        /// </summary>
        private FormSettingStore frmSettings;
        #endregion
        #region Kontrolki
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingNavigator bindingNavi;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCount;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveFirst;
        private System.Windows.Forms.ToolStripSeparator sep1;
        private System.Windows.Forms.ToolStripButton bindingNaviMovePrevious;
        private System.Windows.Forms.ToolStripTextBox bindingNaviPosition;
        private System.Windows.Forms.ToolStripSeparator sep2;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveNext;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator sep3;
        private System.Windows.Forms.ToolStripButton btnExportToCSV;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator sep6;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.Panel dgSuma;
        private System.Windows.Forms.CheckBox xZatw;
        private System.Windows.Forms.ErrorProvider errorProv;
        private norneVia.gnComboBoxCtrlEx cbRok;
        private System.Windows.Forms.Label label1;
        private norneVia.gnComboBoxCtrlEx cbJedn;
        private System.Windows.Forms.Label lblMiesiac;
        private System.Windows.Forms.Button btnKontr;
        private System.Windows.Forms.MaskedTextBox tbKontr;
        private System.Windows.Forms.Label lKontr;
        private System.Windows.Forms.Label lKonto;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private norneVia.gnComboBoxCtrlEx cbOkres;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private norneVia.gnComboBoxCtrlEx cbKoszt;
        private System.Windows.Forms.ToolStripSplitButton btnPrint;
        private System.Windows.Forms.ToolStripMenuItem btnPrint1;
        private System.Windows.Forms.ToolStripMenuItem btnPrnt2;
        private norneVia.gnDateTimePicker dtpDataDo;
        private System.Windows.Forms.Label lblDataDo1;
        private System.Windows.Forms.Label lblDataOd1;
        private norneVia.gnDateTimePicker dtpDataOd;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKoszt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKwota;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcFaktura;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPlatnik;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcAkwizytor;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcRegion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDystrybutor;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrZlecenia;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrDow;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataKs;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKwotaDow;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOkrSpr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKonto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPlatnikN;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcJKkosztu;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcJKdow;
        private System.Windows.Forms.ToolStripButton btnFilter;
        #endregion
        /// <summary>
        /// An empty RokObr or OkrSpr, or a negative JK, keeps the context default for that field.
        /// Data is not loaded here; loading waits for the Shown event.
        /// </summary>
        public F_KosztyPozab(string RokObr, string OkrSpr, short JK)
		{
            InitializeComponent();
            if (RokObr != string.Empty)
            {
                _RokObr = RokObr;
            }
            if (OkrSpr != string.Empty)
            {
                _OkrSpr = OkrSpr;
            }
            if (JK > -1)
            {
                _JK = JK;
            }
            // Binds the grid to the initial empty BindingSource; LoadData rebinds it later.
            dgMain.DataSource = bs;
			// Columns come only from the designer and are matched to query columns by
			// DataPropertyName. An extra column in the SELECT stays hidden unless a designer
			// column is added for it.
			dgMain.AutoGenerateColumns = false;

			lanroVio.CommonInfo.DataGridDoubleBuffered(this.dgMain, true);

			dgcDataKs.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgcJKkosztu.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcJKdow.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcKwota.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcKwotaDow.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			// One Font instance is created here and shared by every header cell below, so all
			// headers use the same 10 pt face as the grid font.
			dgcKoszt.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10F, FontStyle.Regular);
			dgcNazwa.HeaderCell.Style.Font = dgcKoszt.HeaderCell.Style.Font;
			dgcKwota.HeaderCell.Style.Font = dgcKoszt.HeaderCell.Style.Font;
			dgcFaktura.HeaderCell.Style.Font = dgcKoszt.HeaderCell.Style.Font;
			dgcPlatnik.HeaderCell.Style.Font = dgcKoszt.HeaderCell.Style.Font;
			dgcAkwizytor.HeaderCell.Style.Font = dgcKoszt.HeaderCell.Style.Font;
			dgcRegion.HeaderCell.Style.Font = dgcKoszt.HeaderCell.Style.Font;
			dgcDystrybutor.HeaderCell.Style.Font = dgcKoszt.HeaderCell.Style.Font;
			dgcNrDow.HeaderCell.Style.Font = dgcKoszt.HeaderCell.Style.Font;
			dgcDataKs.HeaderCell.Style.Font = dgcKoszt.HeaderCell.Style.Font;
			dgcKwotaDow.HeaderCell.Style.Font = dgcKoszt.HeaderCell.Style.Font;
			dgcOkrSpr.HeaderCell.Style.Font = dgcKoszt.HeaderCell.Style.Font;
			dgcNrZlecenia.HeaderCell.Style.Font = dgcKoszt.HeaderCell.Style.Font;
			dgcPlatnikN.HeaderCell.Style.Font = dgcKoszt.HeaderCell.Style.Font;
			dgcJKkosztu.HeaderCell.Style.Font = dgcKoszt.HeaderCell.Style.Font;
			dgcJKdow.HeaderCell.Style.Font = dgcKoszt.HeaderCell.Style.Font;
            frmSettings = new FormSettingStore(this.Name);
        }
        /// <summary>
        /// Loads the year, period, unit and cost lookups and selects the cached values. This must
        /// run before Nalicz, which casts cbRok and cbJedn SelectedValue. Years and periods are
        /// ordered newest first by DataDo.
        /// </summary>
        public void Slowniki()
        {
            dtRok = new DataTable();
            CommonInfo.OpenSQLDataTable("SELECT * FROM tblOkresySpraw Order by DataDo DESC", out dtRok);
            cbRok.DisplayMember = "Symbol";
            cbRok.ValueMember = "Symbol";
            cbRok.DisplayMemberColList = new string[] { "Symbol" };
            cbRok.DataSource = dtRok;
            cbRok.SelectedValue = _RokObr;

            dtOkres = new DataTable();
            CommonInfo.OpenSQLDataTable("SELECT * FROM fksOkresySpraw Order by DataDo DESC", out dtOkres);
            cbOkres.DisplayMember = "Symbol";
            cbOkres.ValueMember = "Symbol";
            cbOkres.DisplayMemberColList = new string[] { "Symbol" };
            cbOkres.DataSource = dtOkres;
            cbOkres.SelectedValue = _OkrSpr;

            dtJedn = new DataTable();
            string sql = "SELECT ";
            // User logins see only those units for which an access row grants Dostep=1 for their
            // login and module. Units without such a row fall to ISNULL(...,0) and are hidden.
            // Other login types see every unit.
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                sql += string.Format(
                    @" MA.JK,MA.Nazwa FROM fksJednKalk MA
                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA
                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A 
                    ON A.SubModID = MA.JK
                    WHERE ISNULL(A.Dostep, 0)=1
                    ORDER BY MA.Nazwa,Ma.JK", (CommonInfo.LoginName ?? "").Replace("'", "''"), CommonInfo.ModuleName);
            }
            else
            {
                sql += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
            }

            CommonInfo.OpenSQLDataTable(sql,out dtJedn);
            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new string[] { "Nazwa", "JK" };
            cbJedn.DataSource = dtJedn;
            // _JK is a short, set here against the JK value column of dtJedn.
            cbJedn.SelectedValue = _JK;

            dtKoszt = new DataTable();
            
            // Napis joins symbol and name for display, while the selected value stays the bare
            // Koszt symbol used as @Koszt.
            CommonInfo.OpenSQLDataTable(
                @"select  Koszt, Napis=Koszt+' - '+Nazwa from fksRozksiegowanie order by Koszt", 
                out dtKoszt);
            cbKoszt.DisplayMember = "Napis";
            cbKoszt.ValueMember = "Koszt";
            cbKoszt.DisplayMemberColList = new string[]{"Napis","Koszt"};
            cbKoszt.DataSource = dtKoszt;
            // Starts with no cost chosen, so the combo text is empty and Nalicz applies no cost
            // filter.
            cbKoszt.SelectedItem = null;
        }

        private void LoadData(Guid UIDp)
        {
            // A new BindingSource per load, so the CurrentChanged handler is attached again here.
            bs = new BindingSource();
            bs.CurrentChanged += new EventHandler(bs_CurrentChanged);
            dt = new DataTable();
            try
            {
                // A row qualifies when either its batch or its allocation belongs to the unit, so
                // rows whose two JK columns differ can appear. The period and date conditions read
                // the controls directly, not the cached fields. Dates are written as yyyyMMdd
                // literals.
                SqlCommand cmd = new SqlCommand(
                    
                string.Format(
                    @"SELECT r.UID, r.Koszt, rs.Nazwa, r.Kwota,  r.IDKontrahenta, ds.Faktura,
	    Platnik =  '('+CAST(r.IDKontrahenta AS NVARCHAR(10))+') '+ CASE WHEN od.Nazwa_Firmy IS NULL THEN '' ELSE od.Nazwa_Firmy END,
	    PlatnikN = CASE WHEN od.Kod_Pocztowy IS NULL THEN '' ELSE od.Kod_Pocztowy END+
		   CASE WHEN od.Miasto IS NULL THEN '' ELSE '  '+ od.Miasto END +CASE WHEN od.Ulica IS NULL THEN '' ELSE ',  '+od.Ulica END,
	    d.NrDow, d.DataKs, KwotaDow=ds.Kwota, JKdow=p.JK, JKkosztu=r.JK, p.OkrSpr, k.Konto,
	    Akwizytor='('+IsNull(r.IDAkwizytora,'')+') '+IsNull(a.Imie,'')+' '+IsNull(a.Nazwisko,''), r.Region,
	    Dystrybutor =  '('+CAST(r.IDDystrybutora AS NVARCHAR(10))+') '+ IsNull( dy.Nazwa_Firmy,''), r.NrZlecenia
        FROM   fktPaczki p
        INNER JOIN fksOkresySpraw o ON p.OkrSpr = o.Symbol
        INNER JOIN fktDowodyKs d ON p.UID = d.UID_fktPaczki
        INNER JOIN fktDowodyKsSzcz ds ON  d.UID = ds.UID_fktDowodyKs
        INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont = k.UID
        INNER JOIN fktRozksiegowanie r  ON  ds.UID =  r.UID_fktDowodyKsSzcz
        INNER JOIN fksRozksiegowanie rs ON r.Koszt = rs.Koszt
        LEFT OUTER  JOIN tblKlienci od ON r.IDKontrahenta =od.IDOdbiorcy
        LEFT OUTER JOIN tslAkwizytorzy a ON r.IDAkwizytora=a.IDAkwizytora
        LEFT OUTER  JOIN tblKlienci dy ON r.IDDystrybutora =dy.IDOdbiorcy
        WHERE ((p.JK = {0}) OR (r.JK={0}))  AND (k.RokObr= @RokObr) {1} {2} {3} {4} {5} {6}
        ORDER BY r.IDKontrahenta, r.Koszt, d.DataKs",

        // 0
		_JK,
		// 1
		cbOkres.Text.Length > 0 ? " AND (p.OkrSpr=@OkrSpr)" : "",
		// 2
		_Zatw==1 ? " AND (p.DataZatw Is Not Null)" : "",
		// 3
		_IDKontrahenta==-1 ? "" : " AND (r.IDKontrahenta="+_IDKontrahenta.ToString()+")",
		// 4
		_Koszt.Length>0 ? " AND (r.Koszt =@Koszt)" : "",
		// 5
		dtpDataOd.Text.Length > 0 ? " AND (d.DataKs>='"+((DateTime)dtpDataOd.Value).ToString("yyyyMMdd")+"')" : "",
		// 6
		dtpDataDo.Text.Length > 0 ? " AND (d.DataKs<='" +((DateTime)dtpDataDo.Value).ToString("yyyyMMdd")+"')" : ""
                    ), 
                    CommonInfo.Conn);
                // All three parameters are added every time. Only those named in the built text
                // are used by the query.
                cmd.Parameters.AddWithValue("@RokObr", _RokObr ?? "");
                // Period value comes from the combo's SelectedValue; an empty string is used when
                // nothing is selected.
                cmd.Parameters.AddWithValue("@OkrSpr", cbOkres.SelectedValue ?? "");
                cmd.Parameters.AddWithValue("@Koszt", _Koszt ?? "");

                da = new SqlDataAdapter(cmd);
                // AddWithKey also loads key schema into dt along with the rows.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException err)
            {
                // On a database error the message is shown and the empty new table is still bound,
                // so the grid clears instead of keeping old rows.
                MessageBox.Show(err.Message,"Błąd",
                    MessageBoxButtons.OK,MessageBoxIcon.Error);
                bs.DataSource = dt;
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            // Returns to the previous row. Find gives -1 when that UID is not in the new result,
            // and the position then stays at the first row.
            if (UIDp != Guid.Empty && dt.Columns.Contains("UID"))
            {
                int pos = bs.Find("UID", UIDp);
                if (pos >= 0)
                {
                    bs.Position = pos;
                }
            }
        }
        /// <summary>
        /// Reads every filter control and reloads only when a value differs from the cache.
        /// Zawsze=true forces both the date-range reset and the reload. The method needs a selected
        /// unit, because the unit value is cast straight to Int16.
        /// </summary>
        private void Nalicz(bool Zawsze)
        {
            byte Zatw = 0;
            string RokObr = (string)cbRok.SelectedValue; ;
            Int16 JK = (Int16)cbJedn.SelectedValue;
            string Okres = "";
            string Koszt = "";
            int IDKontr = -1;
            DateTime DataOd = DateTime.MinValue;
            DateTime DataDo = DateTime.MinValue;
            if (xZatw.Checked)
            {
                Zatw = 1;
            }
            else
            {
                Zatw = 0;
            }
            // Text that is not a number clears the box and leaves IDKontr at -1, which means no
            // contractor filter.
            if (tbKontr.Text.Length > 0)
            {
                try
                {
                    IDKontr = System.Convert.ToInt32(tbKontr.Text);
                }
                catch
                {
                    tbKontr.Text = "";
                }
            }

            if (cbKoszt.Text.Length > 0) 
            {
                Koszt = (string)cbKoszt.SelectedValue;
            }

            // Okres stays empty when no period item is selected, and that empty value is what gets
            // cached.
            if (cbOkres.SelectedItem != null)
            {
                Okres = (string)cbOkres.SelectedValue;
            }

            // When the period or year changed, the fiscal year containing the period's start date
            // is looked up. cbRok is switched to that year. Example: a period whose DataOd falls
            // between one year's DataOd and DataDo moves cbRok to that year's Symbol. cbRok is not
            // focused here, so its change handler does not call back into Nalicz.
            if (cbOkres.Text.Length > 0)
            {
                if (_OkrSpr != Okres || _RokObr != RokObr)
                {
                    string sql = string.Format(
                        "SELECT Symbol FROM tblOkresySpraw WHERE '{0:yyyyMMdd}' BETWEEN DataOd And DataDo",
                        (DateTime)dtOkres.Rows[cbOkres.SelectedIndex]["DataOd"]);
                    DataTable dt = new DataTable();
                    CommonInfo.OpenSQLDataTable(sql, out dt);
                    if (dt.Rows.Count > 0 && (string)dt.Rows[0]["Symbol"] != RokObr)
                    {
                        RokObr = (string)dt.Rows[0]["Symbol"];
                        cbRok.SelectedValue = RokObr;
                    }
                }
            }
            if (dtpDataOd.Text.Length > 0)
            {
                DataOd = (DateTime)dtpDataOd.Value;
            }
            if (dtpDataDo.Text.Length > 0)
            {
                DataDo = (DateTime)dtpDataDo.Value;
            }

            // On a year change, or when forced, the pickers take that fiscal year's bounds. Both
            // values are then cleared, so a new year starts with no date filter.
            if (Zawsze || _RokObr != RokObr)
            {
                string sql = string.Format(
                                    "SELECT DataOd,DataDo " +
                                    " FROM  tblOkresySpraw " +
                                    " WHERE  Symbol='{0}'", (RokObr ?? "").Replace("'", "''"));

                DataTable daty = new DataTable();
                CommonInfo.OpenSQLDataTable(sql, out daty);
                if (daty.Rows.Count > 0)
                {
                    //Fix Bez tego nie dzialaja zmiany dat
                    dtpDataOd.MinDate = System.Convert.ToDateTime("1900-01-01");
                    dtpDataOd.MaxDate = System.Convert.ToDateTime("3900-01-01");
                    dtpDataDo.MinDate = System.Convert.ToDateTime("1900-01-01");
                    dtpDataDo.MaxDate = System.Convert.ToDateTime("3900-01-01");

                    // The picker values are placed inside the new year before MinDate and MaxDate
                    // are narrowed, and only then cleared to null. After this, manual entry is
                    // limited to the fiscal year.
                    dtpDataOd.Value = (DateTime)daty.Rows[0]["DataOd"];
                    dtpDataDo.Value = (DateTime)daty.Rows[0]["DataDo"];
                    dtpDataOd.MinDate = (DateTime)daty.Rows[0]["DataOd"];
                    dtpDataDo.MinDate = (DateTime)daty.Rows[0]["DataOd"];
                    dtpDataOd.MaxDate = (DateTime)daty.Rows[0]["DataDo"];
                    dtpDataDo.MaxDate = (DateTime)daty.Rows[0]["DataDo"];
                    dtpDataOd.Value = null;
                    dtpDataDo.Value = null;

                    // Local dates are reset to match the cleared pickers, so the comparison and
                    // the cached values below mean "no date bound".
                    DataOd = DateTime.MinValue;
                    DataDo = DateTime.MinValue;
                }
            }



            // All nine cached fields are overwritten together before loading, so the next call
            // compares against what is actually shown.
            if (Zawsze || _Koszt != Koszt ||  _Zatw != Zatw || _OkrSpr != Okres || _IDKontrahenta != IDKontr ||
                _JK != JK || _RokObr != RokObr || _DataOd != DataOd || _DataDo != DataDo)
            {
                _Koszt = Koszt;
                _Zatw = Zatw;
                _OkrSpr = Okres;
                _IDKontrahenta = IDKontr;
                _RokObr = RokObr;
                _JK = JK;
                _DataOd = DataOd;
                _DataDo = DataDo;

                // Modeless progress window. DoEvents lets it paint before the blocking query, and
                // finally closes it even when loading throws.
                F_ProgressForm progrFrm = new F_ProgressForm();
				progrFrm.HideProgressBar = true;
				progrFrm.StepMsg = "Ładowanie danych";
				progrFrm.InfoMsg = "Koszty pozabilansowe";
				progrFrm.Show();
				Application.DoEvents();
				try
				{
					// The current row's UID is captured before LoadData replaces bs, so the same
					// record can be reselected.
					Guid UID = Guid.Empty;
					if (bs.Current != null)
					{
						UID = (Guid)((DataRowView)bs.Current)["UID"];
					}
					LoadData(UID);
				}
				finally
				{
					progrFrm.Close();
				}
            }
        }
        /// <summary>
        /// Attached to each new BindingSource in LoadData; it has no body.
        /// </summary>
        private void bs_CurrentChanged(object sender, EventArgs e)
        {

        }
        #region Przyciski
        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            // Export runs only when the binding source has rows. It passes the grid itself to the
            // shared CSV helper.
            if (bs.Count > 0)
            {
                lanroVio.CommonInfo.ExtractDatagridToCSV ( dgMain ) ;
            }
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void btnPrint1_Click(object sender, EventArgs e)
        {
            PrintIt(1);
        }
        private void btnPrnt2_Click(object sender, EventArgs e)
        {
            PrintIt(2);
        }
        /// <summary>
        /// Opens one of two reports after a rights check on "Z". Typ 1 is the by-contractor report
        /// and any other value the by-document report. Any open F_PrintFR is closed first, so only
        /// one is open. Parameters are read from the controls, not the cached fields, so edits not
        /// yet applied by Nalicz reach the report.
        /// </summary>
        private void PrintIt(byte Typ)
        {
            if (CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR wydruk = 
                (FRPrintingForm.F_PrintFR)CommonInfo.FindFormOpen("F_PrintFR");
                if (wydruk != null)
                {
                    wydruk.Close();
                }
                if (Typ == 1)
                {
                    wydruk = 
                        new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_KosztyPozabK);
                    wydruk.Text += "    Ewidencja pozabilansowa kosztów ";
                }
                else
                {
                    wydruk = 
                        new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_KosztyPozabD);
                    // The title uses the cached _RokObr, while CurrRokObr below takes the combo's
                    // current value.
                    wydruk.Text = wydruk.Text + "    Ewidencja pozabilansowa kosztów (rok obrotowy: "+ _RokObr + ")";
                }
                wydruk.CurrRokObr = (string) cbRok.SelectedValue;
                wydruk.CurrBoolValue = xZatw.Checked;
                // Contractor text that is not numeric is ignored, and CurrID keeps whatever the
                // report form had.
                if (tbKontr.Text.Length > 0)
                {
                    try
                    {
                        wydruk.CurrID = Convert.ToInt32(tbKontr.Text);
                    }
                    catch
                    {
                    }
                }
                if (cbOkres.Text.Length > 0)
                {
                    wydruk.CurrOkrSpr = (string)cbOkres.SelectedValue;
                }
                else
                {
                    wydruk.CurrOkrSpr = "";
                }

                if (dtpDataOd.Text.Length > 0)
                {
                    wydruk.CurrData1 = (DateTime)dtpDataOd.Value;
                }
                if (dtpDataDo.Text.Length > 0)
                {
                    wydruk.CurrData2 = (DateTime)dtpDataDo.Value;
                }

                wydruk.ReportFriendlyName = "KosztyPozab";
                // The report opens as a sibling MDI child of this form's parent.
                wydruk.MdiParent = this.MdiParent;
                wydruk.Show();
            }
        }
        #endregion
        #region Ustalenia ogólne
        private void F_StanyKont_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Order matters here. Settings are applied first, and the pickers are cleared so Nalicz
        /// sees no date bounds. Slowniki then fills and selects the combos, and Nalicz(true) loads.
        /// </summary>
        private void F_StanyKont_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            F_ProgressForm progrFrm = new F_ProgressForm();
            progrFrm.HideProgressBar = true;
            progrFrm.StepMsg = "Ładowanie danych";
            progrFrm.InfoMsg = "Koszty pozabilansowe";
            progrFrm.Show();
            Application.DoEvents();
            try
            {
                dtpDataOd.Value = null;
                dtpDataDo.Value = null;
                Slowniki();
                Nalicz(true);
            }
            finally
            {
                progrFrm.Close();
            }
        }
        #endregion
        #region Obsługa klawiatury
        /// <summary>
        /// KeyPreview is on, so this runs before the focused control sees the key. Any key found in
        /// Parametry.accelHash is marked handled, even when its accelerator has no case below.
        /// Search opens the contractor dialog and then reapplies the filters.
        /// </summary>
        private void F_StanyKont_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey ky = new AcceleratorKey(e.KeyData);
            Accelerators accel = Accelerators.Unspecified;
            if (Parametry.accelHash.ContainsKey(ky))
            {
                accel = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (accel)
                {
                    case Accelerators.Exit:
                        {
                            Close();
                            break;
                        }
                    case Accelerators.Print:
                        {
                            PrintIt(1);
                            break;
                        }
                    case Accelerators.Search:
                        {
                            WyszukajIDKontr("");
                            Nalicz(false);
                            break;
                        }
                }
                e.Handled = true;
            }
        }
        //Zaznaczanie wiersza tabeli bez zmiany rekordu bieżącego
        private void dgMain_MouseDown(object sender, MouseEventArgs e)
        {
            // Clicks on headers or empty space give RowIndex -1 and are ignored.
            DataGridView.HitTestInfo ht = dgMain.HitTest(e.X, e.Y);
            if (ht.RowIndex >= 0)
            {
                dgMain.ClearSelection();
                dgMain.Rows[ht.RowIndex].Selected = true;
            }
        }
        #endregion
        #region Wyszukiwanie Kontrahenta
        /// <summary>
        /// Opens the contractor search. With a non-empty PoczKontr, the text goes into the "Nazwa
        /// firmy" slot and the search starts automatically. Otherwise the last criteria from F_Main
        /// are reused when there are nine of them. The filter labels, types, field names and
        /// defaults are parallel nine-entry arrays and must be changed together.
        /// </summary>
        private void WyszukajIDKontr(string PoczKontr)
        {
            F_SearchForm szukaj = new F_SearchForm();
            Form frm = CommonInfo.FindFormOpen("F_Main");
            // The cast fails when F_Main is not open; _defValues is then left unchanged.
            try
            {
                _defValues = ((F_Main)frm)._ParKontr;
            }
            catch
            {
            }
            szukaj.SearchQuery = "SELECT <DisplayFields> " +
                "FROM tblKlienci WHERE  (Rodzaj='F') AND <SearchFields>";
            szukaj.KeyField = "IDOdbiorcy";
            szukaj.KeyFieldVisble = true;
            szukaj.Fields4Filter  = new string[] { 
                "Aktualny", 
                "ID Odbiorcy", 
                "ID Płatnika", 
                "NIP", 
                "Akronim", 
                "Nazwa firmy",
                "Ulica", "Miasto",
                "Typ klienta" };
            szukaj.Fields4FilterType  = new string[] { "B", "N", "N", "S", "S", "S", "S", "S", "S" };
            szukaj.FieldsNames  = new string[] { "Aktualny", "IDOdbiorcy", "IDPLatnika",
                                                  "NIP_BEZ", "Akronim","Nazwa_firmy", "Ulica", "Miasto","Typ_KLienta" };
            szukaj.DefaultValues  = new string[] { "Tak", String.Empty, 
                String.Empty, String.Empty, String.Empty , 
                String.Empty, String.Empty , String.Empty , String.Empty};
            szukaj.DefaultField = "Nazwa firmy";
            if (PoczKontr.Length > 0)
            {
                szukaj.DefaultValues = new string[] { "Tak", String.Empty, 
                String.Empty, String.Empty, String.Empty , 
                PoczKontr , String.Empty , String.Empty , String.Empty};
                szukaj.AutoSearch = true;
            }
            else
            {
                if (_defValues != null && _defValues.Length == 9)
                {
                    szukaj.DefaultValues = _defValues;
                }
            }

            szukaj.ConnectionString = CommonInfo.ConnectionString;
            // On OK the chosen ID fills tbKontr and the contractor label through NazwaKontr. The
            // criteria used are then written back to F_Main for the next search.
            if (szukaj.ShowDialog() == DialogResult.OK)
            {
                if (szukaj.KeyValue != null)
                {
                    NazwaKontr((int)szukaj.KeyValue, string.Empty);
                }
                tbKontr.Focus();
                _defValues = szukaj.DefaultValues;
                ((F_Main)frm)._ParKontr = _defValues;
            }
        }
        /// <summary>
        /// Fills tbKontr and the contractor label from tblKlienci. A positive E1 looks the
        /// contractor up by ID; otherwise a name-prefix query on S1 is run. When no row comes back,
        /// both controls are cleared.
        /// </summary>
        private void NazwaKontr(int E1,string S1)
        {
            DataTable daneKontr = new DataTable();
            if (E1 > 0)
            {
                CommonInfo.OpenSQLDataTable(
                    string.Format(
                    @"SELECT UID,IDOdbiorcy,Nazwa=Nazwa_Firmy, KodP=IsNull(Kod_Pocztowy,''),Miasto=IsNull(Miasto,''),Ulica=IsNull(Ulica,''),
                    Nip=IsNull(NIP_BEZ,''),Kraj=IsNull(IDKraju,'') FROM tblKlienci WHERE (IDOdbiorcy={0})", E1),
                    out daneKontr);
            }
            else
            {
                CommonInfo.OpenSQLDataTable(
                    string.Format(@"SELECT UID,IDOdbiorcy,Nazwa=Nazwa_Firmy, KodP=IsNull(Kod_Pocztowy,''),Miasto=IsNull(Miasto,''),Ulica=IsNull(Ulica,''),
                            Nip=IsNull(NIP_BEZ,''),Kraj=IsNull(IDKraju,'') FROM tblKlienci WHERE
                            AND (Substring((IsNull(Nazwa_Firmy,''),1,{0})='{1}')", S1.Length, S1.Replace("'", "''")),
                    out daneKontr);                
            }
            if (daneKontr.Rows.Count > 0)
            {
                // The label text is "name, postcode city, street, NIP:number". Address parts are
                // IsNull-ed in the query, so missing ones show as empty.
                tbKontr.Text = Convert.ToString(daneKontr.Rows[0]["IDOdbiorcy"]);
                lKontr.Text = ((string)daneKontr.Rows[0]["Nazwa"]).Trim() + ", " +
                             ((string)daneKontr.Rows[0]["KodP"]).Trim() + " " +
                               ((string)daneKontr.Rows[0]["Miasto"]).Trim() + ", " +
                               ((string)daneKontr.Rows[0]["Ulica"]).Trim() + ", NIP:" +
                               ((string)daneKontr.Rows[0]["Nip"]).Trim();
            }
            else
            {
                tbKontr.Text = "";
                lKontr.Text = "";
            }
        }
        #endregion
        #region Obsługa kontrolek
        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Focused check limits reloads to user changes. Changes made by data binding in
            // Slowniki or by code in Nalicz do not trigger a load.
            if (cbJedn.Focused)
            {
                Nalicz(false);
            }
        }

        private void cbRok_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbRok.Focused)
            {
                Nalicz(false);
            }
        }

        /// <summary>
        /// Has no body; period changes are applied on Enter, Delete or leaving the combo.
        /// </summary>
        private void cbOkres_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cbKoszt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbKoszt.Focused)
            {
                Nalicz(false);
            }
        }
        private void btnKontr_Click(object sender, EventArgs e)
        {
            WyszukajIDKontr("");
        }
        private void tbKontr_Leave(object sender, EventArgs e)
        {
            Kontr();
        }
        private void tbKontr_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Return)
            {
                Kontr();
            }
        }
        /// <summary>
        /// Empty text clears the contractor. Numeric text is looked up by ID: "120" resolves
        /// contractor 120. Other text opens the search with it as a name prefix: "ABC" searches
        /// names starting ABC. Nalicz then runs in every case.
        /// </summary>
        private void Kontr()
        {
            if (tbKontr.TextLength == 0)
            {
                tbKontr.Text = "";
                lKontr.Text = "";
            }
            else
            {
                int E1 = -1;
                string S1 = "";
                try
                {
                    E1 = System.Convert.ToInt32(tbKontr.Text);
                }
                catch
                {
                    S1 = tbKontr.Text;
                }
                if (S1.Length == 0)
                {
                    NazwaKontr(E1, S1);
                }
                else
                {
                    WyszukajIDKontr(S1);
                }
            }
            Nalicz(false);
        }
        private void xZatw_Click(object sender, EventArgs e)
        {
            Nalicz(false);
        }
        /// <summary>
        /// Reloads with the cached filters without reading the controls, keeping the current row.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            Guid UID = Guid.Empty;
            if (bs.Current != null)
            {
                UID = (Guid)((DataRowView)bs.Current)["UID"];
            }
            LoadData(UID);
        }
        private void dgMain_DoubleClick(object sender, EventArgs e)
        {
        }
        private void dgMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Escape)
            {
                Close();
            }
        }
        private void dgMain_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
        }
        private void cbKoszt_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter applies the filters. Delete clears the cost so the next load has no cost
            // condition.
            if (e.KeyValue == (int)Keys.Return)
            {
                Nalicz(false);
            }
            else
            {
                if (e.KeyCode == Keys.Delete)
                {
                    cbKoszt.SelectedItem = null;
                    Nalicz(false);
                }
            }
        }
        private void cbOkres_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Return)
            {
                Nalicz(false);
            }
            else
            {
                if (e.KeyCode == Keys.Delete)
                {
                    cbOkres.SelectedItem = null;
                    Nalicz(false);
                }
            }
        }
        private void cbOkres_Leave(object sender, EventArgs e)
        {
            // Choosing a period clears the date range. dtpDataOd_Leave does the reverse, so period
            // and date range exclude each other.
            if (cbOkres.Text.Length > 0)
            {
                dtpDataOd.Value = null;
                dtpDataDo.Value = null;
            }
            Nalicz(false);
        }
        private void cbKoszt_Leave(object sender, EventArgs e)
        {
            Nalicz(false);
        }
        /// <summary>
        /// Wired to the Leave event of both date pickers. Entering either date clears the period.
        /// </summary>
        private void dtpDataOd_Leave(object sender, EventArgs e)
        {
            if (dtpDataOd.Text.Length > 0 || dtpDataDo.Text.Length > 0)
            {
                cbOkres.SelectedItem = null;
            }
            Nalicz(false);
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }
        /// <summary>
        /// Builds a client-side filter over rows already loaded; no query is run. The labels, field
        /// names and types are parallel 14-entry arrays. The result goes to bs.Filter, and the
        /// toolbar button shows as checked while a filter is set.
        /// </summary>
        private void FilterIt()
        {
            F_FilterBuilderForm frm = new F_FilterBuilderForm();
            frm.Fields4Filter = new string[] { "Symbol kosztu", "Nazwa kosztu", "Kwota",
                "Faktura" , "Kontrahent" , "Przedstawiciel handlowy" ,
                "Rejon", "Dystrybutor" , "Zlecenie" , "Dowód. księgowy" , "Data księgowania",
                "Kwota dekretu" , "Okres sprawozdawczy" , "Konto" };
            frm.FieldsNames = new string[] { "Koszt","Nazwa" ,"Kwota",
                "Faktura","Platnik" ,"Akwizytor","Region", "Dystrybutor","NrZlecenia",
                "NrDow","DataKs", "KwotaDow","OkrSpr","Konto"};
            frm.Fields4FilterType = new string[] { "S", "s", "N", "S", "S", "S", "S", "S", "S", "S", "D", "N", "S","S"  };
            frm.DefaultField = "Nazwa";
            // Opens the dialog offset 20 pixels right and down from this form.
            frm.Location = new Point(Location.X + 20, Location.Y + 20);
            frm.ShowDialog();
            bs.Filter = frm.GetFiter();
            btnFilter.Checked = !String.IsNullOrEmpty(bs.Filter);
        }

        #endregion
        #region Windows Form Designer generated code
        /// <summary>
        /// Disposes the components container created in InitializeComponent, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and event wiring. xZatw fires the same handler on Click and Leave, and
        /// both date pickers share dtpDataOd_Leave. KeyPreview is enabled so the form's KeyDown
        /// sees accelerator keys first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_KosztyPozab));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bindingNavi = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
            this.bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
            this.sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
            this.bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
            this.sep2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.sep3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripSplitButton();
            this.btnPrint1 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrnt2 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcKoszt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKwota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcFaktura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPlatnik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcAkwizytor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcRegion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDystrybutor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrZlecenia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrDow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataKs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKwotaDow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcOkrSpr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKonto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPlatnikN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcJKkosztu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcJKdow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgSuma = new System.Windows.Forms.Panel();
            this.lblDataDo1 = new System.Windows.Forms.Label();
            this.lblDataOd1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lKontr = new System.Windows.Forms.Label();
            this.lKonto = new System.Windows.Forms.Label();
            this.btnKontr = new System.Windows.Forms.Button();
            this.tbKontr = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblMiesiac = new System.Windows.Forms.Label();
            this.xZatw = new System.Windows.Forms.CheckBox();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.dtpDataDo = new norneVia.gnDateTimePicker();
            this.dtpDataOd = new norneVia.gnDateTimePicker();
            this.cbKoszt = new norneVia.gnComboBoxCtrlEx();
            this.cbOkres = new norneVia.gnComboBoxCtrlEx();
            this.cbRok = new norneVia.gnComboBoxCtrlEx();
            this.cbJedn = new norneVia.gnComboBoxCtrlEx();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.dgSuma.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOd)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNaviMoveFirst,
            this.sep1,
            this.bindingNaviMovePrevious,
            this.bindingNaviPosition,
            this.bindingNavigatorCount,
            this.sep2,
            this.bindingNaviMoveNext,
            this.bindingNavigatorMoveLastItem,
            this.sep3,
            this.toolStripSeparator4,
            this.btnFilter,
            this.btnExportToCSV,
            this.btnPrint,
            this.btnExit,
            this.sep6,
            this.btnRefresh,
            this.toolStripSeparator2});
            this.bindingNavi.Location = new System.Drawing.Point(0, 156);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(997, 25);
            this.bindingNavi.TabIndex = 1;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new System.Drawing.Size(29, 22);
            this.bindingNavigatorCount.Text = "z {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            this.bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveFirst.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            this.sep1.Name = "sep1";
            this.sep1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMovePrevious
            // 
            this.bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMovePrevious.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            this.bindingNaviPosition.AccessibleName = "Position";
            this.bindingNaviPosition.AutoSize = false;
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new System.Drawing.Size(85, 23);
            this.bindingNaviPosition.Text = "0";
            this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            this.sep2.Name = "sep2";
            this.sep2.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMoveNext
            // 
            this.bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image")));
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMoveNext.Text = "Następny rekord";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            this.sep3.Name = "sep3";
            this.sep3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExportToCSV
            // 
            this.btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV.Image")));
            this.btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new System.Drawing.Size(23, 22);
            this.btnExportToCSV.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV.Click += new System.EventHandler(this.btnExportToCSV_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrint1,
            this.btnPrnt2});
            this.btnPrint.Image = global::P88_FK.Properties.Resources.Print;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RightToLeftAutoMirrorImage = true;
            this.btnPrint.Size = new System.Drawing.Size(32, 22);
            this.btnPrint.Text = "Zestawienia";
            this.btnPrint.ToolTipText = "Zestawienia";
            // 
            // btnPrint1
            // 
            this.btnPrint1.Name = "btnPrint1";
            this.btnPrint1.Size = new System.Drawing.Size(153, 22);
            this.btnPrint1.Text = "Kontrahentami";
            this.btnPrint1.Click += new System.EventHandler(this.btnPrint1_Click);
            // 
            // btnPrnt2
            // 
            this.btnPrnt2.Name = "btnPrnt2";
            this.btnPrnt2.Size = new System.Drawing.Size(153, 22);
            this.btnPrnt2.Text = "Dokumentami";
            this.btnPrnt2.Click += new System.EventHandler(this.btnPrnt2_Click);
            // 
            // btnExit
            // 
            this.btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(23, 22);
            this.btnExit.Text = "Zamknij okno";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // sep6
            // 
            this.sep6.Name = "sep6";
            this.sep6.Size = new System.Drawing.Size(6, 25);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(23, 22);
            this.btnRefresh.Text = "Odśwież";
            this.btnRefresh.ToolTipText = "F6 - Odśwież";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcKoszt,
            this.dgcNazwa,
            this.dgcKwota,
            this.dgcFaktura,
            this.dgcPlatnik,
            this.dgcAkwizytor,
            this.dgcRegion,
            this.dgcDystrybutor,
            this.dgcNrZlecenia,
            this.dgcNrDow,
            this.dgcDataKs,
            this.dgcKwotaDow,
            this.dgcOkrSpr,
            this.dgcKonto,
            this.dgcPlatnikN,
            this.dgcJKkosztu,
            this.dgcJKdow});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 181);
            this.dgMain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(997, 400);
            this.dgMain.TabIndex = 0;
            this.dgMain.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgMain_CellPainting);
            this.dgMain.DoubleClick += new System.EventHandler(this.dgMain_DoubleClick);
            this.dgMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgMain_KeyDown);
            this.dgMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgMain_MouseDown);
            // 
            // dgcKoszt
            // 
            this.dgcKoszt.DataPropertyName = "Koszt";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcKoszt.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcKoszt.HeaderText = "Symbol kosztu";
            this.dgcKoszt.Name = "dgcKoszt";
            this.dgcKoszt.ReadOnly = true;
            this.dgcKoszt.Width = 60;
            // 
            // dgcNazwa
            // 
            this.dgcNazwa.DataPropertyName = "Nazwa";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcNazwa.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcNazwa.FillWeight = 150F;
            this.dgcNazwa.HeaderText = "Nazwa kosztu";
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
            this.dgcNazwa.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcNazwa.Width = 200;
            // 
            // dgcKwota
            // 
            this.dgcKwota.DataPropertyName = "Kwota";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.dgcKwota.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcKwota.HeaderText = "Kwota";
            this.dgcKwota.Name = "dgcKwota";
            this.dgcKwota.ReadOnly = true;
            // 
            // dgcFaktura
            // 
            this.dgcFaktura.DataPropertyName = "Faktura";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcFaktura.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcFaktura.HeaderText = "Faktura";
            this.dgcFaktura.Name = "dgcFaktura";
            this.dgcFaktura.ReadOnly = true;
            // 
            // dgcPlatnik
            // 
            this.dgcPlatnik.DataPropertyName = "Platnik";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcPlatnik.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcPlatnik.HeaderText = "Kontrahent";
            this.dgcPlatnik.Name = "dgcPlatnik";
            this.dgcPlatnik.ReadOnly = true;
            this.dgcPlatnik.Width = 200;
            // 
            // dgcAkwizytor
            // 
            this.dgcAkwizytor.DataPropertyName = "Akwizytor";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcAkwizytor.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcAkwizytor.HeaderText = "Przedstawiciel handlowy";
            this.dgcAkwizytor.Name = "dgcAkwizytor";
            this.dgcAkwizytor.ReadOnly = true;
            this.dgcAkwizytor.Width = 200;
            // 
            // dgcRegion
            // 
            this.dgcRegion.DataPropertyName = "Region";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcRegion.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcRegion.HeaderText = "Region";
            this.dgcRegion.Name = "dgcRegion";
            this.dgcRegion.ReadOnly = true;
            this.dgcRegion.Width = 150;
            // 
            // dgcDystrybutor
            // 
            this.dgcDystrybutor.DataPropertyName = "Dystrybutor";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcDystrybutor.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcDystrybutor.HeaderText = "Dystrybutor";
            this.dgcDystrybutor.Name = "dgcDystrybutor";
            this.dgcDystrybutor.ReadOnly = true;
            this.dgcDystrybutor.Width = 150;
            // 
            // dgcNrZlecenia
            // 
            this.dgcNrZlecenia.DataPropertyName = "NrZlecenia";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcNrZlecenia.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcNrZlecenia.HeaderText = "Zlecenie";
            this.dgcNrZlecenia.Name = "dgcNrZlecenia";
            this.dgcNrZlecenia.ReadOnly = true;
            // 
            // dgcNrDow
            // 
            this.dgcNrDow.DataPropertyName = "NrDow";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcNrDow.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgcNrDow.HeaderText = "Dowód księg.";
            this.dgcNrDow.Name = "dgcNrDow";
            this.dgcNrDow.ReadOnly = true;
            // 
            // dgcDataKs
            // 
            this.dgcDataKs.DataPropertyName = "DataKs";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Format = "d";
            dataGridViewCellStyle12.NullValue = null;
            this.dgcDataKs.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgcDataKs.HeaderText = "Data księg.";
            this.dgcDataKs.Name = "dgcDataKs";
            this.dgcDataKs.ReadOnly = true;
            // 
            // dgcKwotaDow
            // 
            this.dgcKwotaDow.DataPropertyName = "KwotaDow";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            dataGridViewCellStyle13.NullValue = null;
            this.dgcKwotaDow.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgcKwotaDow.HeaderText = "Kwota dekretu";
            this.dgcKwotaDow.Name = "dgcKwotaDow";
            this.dgcKwotaDow.ReadOnly = true;
            // 
            // dgcOkrSpr
            // 
            this.dgcOkrSpr.DataPropertyName = "OkrSpr";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcOkrSpr.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgcOkrSpr.HeaderText = "Okres sprawozdawczy";
            this.dgcOkrSpr.Name = "dgcOkrSpr";
            this.dgcOkrSpr.ReadOnly = true;
            this.dgcOkrSpr.Width = 140;
            // 
            // dgcKonto
            // 
            this.dgcKonto.DataPropertyName = "Konto";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcKonto.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgcKonto.HeaderText = "Konto";
            this.dgcKonto.Name = "dgcKonto";
            this.dgcKonto.ReadOnly = true;
            // 
            // dgcPlatnikN
            // 
            this.dgcPlatnikN.DataPropertyName = "PlatnikN";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcPlatnikN.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgcPlatnikN.HeaderText = "Adres Kontrahenta";
            this.dgcPlatnikN.Name = "dgcPlatnikN";
            this.dgcPlatnikN.ReadOnly = true;
            this.dgcPlatnikN.Width = 200;
            // 
            // dgcJKkosztu
            // 
            this.dgcJKkosztu.DataPropertyName = "JKkosztu";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcJKkosztu.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgcJKkosztu.HeaderText = "JK (koszt)";
            this.dgcJKkosztu.Name = "dgcJKkosztu";
            this.dgcJKkosztu.ReadOnly = true;
            this.dgcJKkosztu.Width = 50;
            // 
            // dgcJKdow
            // 
            this.dgcJKdow.DataPropertyName = "JKdow";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcJKdow.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgcJKdow.HeaderText = "JK (dow)";
            this.dgcJKdow.Name = "dgcJKdow";
            this.dgcJKdow.ReadOnly = true;
            this.dgcJKdow.Width = 50;
            // 
            // dgSuma
            // 
            this.dgSuma.BackColor = System.Drawing.Color.LemonChiffon;
            this.dgSuma.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgSuma.Controls.Add(this.dtpDataDo);
            this.dgSuma.Controls.Add(this.lblDataDo1);
            this.dgSuma.Controls.Add(this.lblDataOd1);
            this.dgSuma.Controls.Add(this.dtpDataOd);
            this.dgSuma.Controls.Add(this.cbKoszt);
            this.dgSuma.Controls.Add(this.cbOkres);
            this.dgSuma.Controls.Add(this.label3);
            this.dgSuma.Controls.Add(this.label2);
            this.dgSuma.Controls.Add(this.lKontr);
            this.dgSuma.Controls.Add(this.lKonto);
            this.dgSuma.Controls.Add(this.btnKontr);
            this.dgSuma.Controls.Add(this.tbKontr);
            this.dgSuma.Controls.Add(this.cbRok);
            this.dgSuma.Controls.Add(this.label1);
            this.dgSuma.Controls.Add(this.cbJedn);
            this.dgSuma.Controls.Add(this.lblMiesiac);
            this.dgSuma.Controls.Add(this.xZatw);
            this.dgSuma.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgSuma.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgSuma.Location = new System.Drawing.Point(0, 0);
            this.dgSuma.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgSuma.Name = "dgSuma";
            this.dgSuma.Size = new System.Drawing.Size(997, 156);
            this.dgSuma.TabIndex = 0;
            // 
            // lblDataDo1
            // 
            this.lblDataDo1.AutoSize = true;
            this.lblDataDo1.Location = new System.Drawing.Point(779, 76);
            this.lblDataDo1.Name = "lblDataDo1";
            this.lblDataDo1.Size = new System.Drawing.Size(24, 17);
            this.lblDataDo1.TabIndex = 8;
            this.lblDataDo1.Text = "do";
            // 
            // lblDataOd1
            // 
            this.lblDataOd1.AutoSize = true;
            this.lblDataOd1.Location = new System.Drawing.Point(499, 75);
            this.lblDataOd1.Name = "lblDataOd1";
            this.lblDataOd1.Size = new System.Drawing.Size(142, 17);
            this.lblDataOd1.TabIndex = 6;
            this.lblDataOd1.Text = "Daty księgowania od ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(499, 36);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(148, 17);
            this.label3.TabIndex = 4;
            this.label3.Text = "Okres sprawozdawczy";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(18, 128);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 17);
            this.label2.TabIndex = 14;
            this.label2.Text = "Koszt";
            // 
            // lKontr
            // 
            this.lKontr.AutoSize = true;
            this.lKontr.Location = new System.Drawing.Point(126, 102);
            this.lKontr.Name = "lKontr";
            this.lKontr.Size = new System.Drawing.Size(0, 17);
            this.lKontr.TabIndex = 13;
            // 
            // lKonto
            // 
            this.lKonto.AutoSize = true;
            this.lKonto.Location = new System.Drawing.Point(332, 102);
            this.lKonto.Name = "lKonto";
            this.lKonto.Size = new System.Drawing.Size(0, 17);
            this.lKonto.TabIndex = 16;
            // 
            // btnKontr
            // 
            this.btnKontr.CausesValidation = false;
            this.btnKontr.FlatAppearance.BorderSize = 0;
            this.btnKontr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKontr.Image = ((System.Drawing.Image)(resources.GetObject("btnKontr.Image")));
            this.btnKontr.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKontr.Location = new System.Drawing.Point(10, 78);
            this.btnKontr.Name = "btnKontr";
            this.btnKontr.Size = new System.Drawing.Size(106, 23);
            this.btnKontr.TabIndex = 11;
            this.btnKontr.Text = "Kontrahent";
            this.btnKontr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKontr.UseVisualStyleBackColor = true;
            this.btnKontr.Click += new System.EventHandler(this.btnKontr_Click);
            // 
            // tbKontr
            // 
            this.tbKontr.AsciiOnly = true;
            this.tbKontr.Location = new System.Drawing.Point(122, 78);
            this.tbKontr.Name = "tbKontr";
            this.tbKontr.Size = new System.Drawing.Size(154, 23);
            this.tbKontr.SkipLiterals = false;
            this.tbKontr.TabIndex = 12;
            this.tbKontr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbKontr_KeyDown);
            this.tbKontr.Leave += new System.EventHandler(this.tbKontr_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(499, 8);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "Rok obrotowy";
            // 
            // lblMiesiac
            // 
            this.lblMiesiac.AutoSize = true;
            this.lblMiesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMiesiac.Location = new System.Drawing.Point(18, 9);
            this.lblMiesiac.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMiesiac.Name = "lblMiesiac";
            this.lblMiesiac.Size = new System.Drawing.Size(73, 17);
            this.lblMiesiac.TabIndex = 0;
            this.lblMiesiac.Text = "Jednostka";
            // 
            // xZatw
            // 
            this.xZatw.AutoSize = true;
            this.xZatw.Location = new System.Drawing.Point(122, 51);
            this.xZatw.Name = "xZatw";
            this.xZatw.Size = new System.Drawing.Size(221, 21);
            this.xZatw.TabIndex = 10;
            this.xZatw.Text = "Tylko dokumenty zatwierdzone";
            this.xZatw.UseVisualStyleBackColor = true;
            this.xZatw.Click += new System.EventHandler(this.xZatw_Click);
            this.xZatw.Leave += new System.EventHandler(this.xZatw_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // dtpDataDo
            // 
            this.dtpDataDo.AllowNull = true;
            this.dtpDataDo.CustomFormat = "dd-MM-yyyy";
            this.dtpDataDo.Location = new System.Drawing.Point(813, 71);
            this.dtpDataDo.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpDataDo.Name = "dtpDataDo";
            this.dtpDataDo.ShowWeekNumbers = false;
            this.dtpDataDo.Size = new System.Drawing.Size(110, 23);
            this.dtpDataDo.TabIndex = 9;
            this.dtpDataDo.Value = new System.DateTime(2020, 10, 28, 0, 0, 0, 0);
            this.dtpDataDo.Leave += new System.EventHandler(this.dtpDataOd_Leave);
            // 
            // dtpDataOd
            // 
            this.dtpDataOd.AllowNull = true;
            this.dtpDataOd.CustomFormat = "dd-MM-yyyy";
            this.dtpDataOd.Location = new System.Drawing.Point(654, 70);
            this.dtpDataOd.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpDataOd.Name = "dtpDataOd";
            this.dtpDataOd.ShowWeekNumbers = false;
            this.dtpDataOd.Size = new System.Drawing.Size(110, 23);
            this.dtpDataOd.TabIndex = 7;
            this.dtpDataOd.Value = new System.DateTime(2020, 10, 28, 0, 0, 0, 0);
            this.dtpDataOd.Leave += new System.EventHandler(this.dtpDataOd_Leave);
            // 
            // cbKoszt
            // 
            this.cbKoszt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbKoszt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbKoszt.DisplayMemberColList = new string[0];
            this.cbKoszt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKoszt.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbKoszt.FocusedForeColor = System.Drawing.Color.Black;
            this.cbKoszt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbKoszt.FormattingEnabled = true;
            this.cbKoszt.Location = new System.Drawing.Point(122, 125);
            this.cbKoszt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbKoszt.Name = "cbKoszt";
            this.cbKoszt.Size = new System.Drawing.Size(525, 24);
            this.cbKoszt.TabIndex = 15;
            this.cbKoszt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbKoszt_KeyDown);
            this.cbKoszt.Leave += new System.EventHandler(this.cbKoszt_Leave);
            // 
            // cbOkres
            // 
            this.cbOkres.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbOkres.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbOkres.DisplayMemberColList = new string[0];
            this.cbOkres.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOkres.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbOkres.FocusedForeColor = System.Drawing.Color.Black;
            this.cbOkres.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbOkres.FormattingEnabled = true;
            this.cbOkres.Location = new System.Drawing.Point(654, 36);
            this.cbOkres.MaxDropDownItems = 20;
            this.cbOkres.MaxLength = 3;
            this.cbOkres.Name = "cbOkres";
            this.cbOkres.Size = new System.Drawing.Size(269, 24);
            this.cbOkres.TabIndex = 5;
            this.cbOkres.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbOkres_KeyDown);
            this.cbOkres.Leave += new System.EventHandler(this.cbOkres_Leave);
            // 
            // cbRok
            // 
            this.cbRok.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbRok.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbRok.DisplayMemberColList = new string[0];
            this.cbRok.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbRok.FocusedForeColor = System.Drawing.Color.Black;
            this.cbRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbRok.FormattingEnabled = true;
            this.cbRok.Location = new System.Drawing.Point(654, 6);
            this.cbRok.MaxDropDownItems = 20;
            this.cbRok.MaxLength = 3;
            this.cbRok.Name = "cbRok";
            this.cbRok.Size = new System.Drawing.Size(155, 24);
            this.cbRok.TabIndex = 3;
            this.cbRok.SelectedIndexChanged += new System.EventHandler(this.cbRok_SelectedIndexChanged);
            // 
            // cbJedn
            // 
            this.cbJedn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbJedn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbJedn.DisplayMemberColList = new string[0];
            this.cbJedn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbJedn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbJedn.FocusedForeColor = System.Drawing.Color.Black;
            this.cbJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbJedn.FormattingEnabled = true;
            this.cbJedn.Location = new System.Drawing.Point(98, 6);
            this.cbJedn.MaxDropDownItems = 20;
            this.cbJedn.MaxLength = 3;
            this.cbJedn.Name = "cbJedn";
            this.cbJedn.Size = new System.Drawing.Size(350, 24);
            this.cbJedn.TabIndex = 1;
            this.cbJedn.SelectedIndexChanged += new System.EventHandler(this.cbJedn_SelectedIndexChanged);
            // 
            // btnFilter
            // 
            this.btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilter.Image = ((System.Drawing.Image)(resources.GetObject("btnFilter.Image")));
            this.btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(23, 22);
            this.btnFilter.Text = "Filtruj dane";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // F_KosztyPozab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(997, 581);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.dgSuma);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "F_KosztyPozab";
            this.Text = "Koszty pozabilansowe";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_StanyKont_FormClosed);
            this.Shown += new System.EventHandler(this.F_StanyKont_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_StanyKont_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.dgSuma.ResumeLayout(false);
            this.dgSuma.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
