/*
 * Shows a trading partner's turnover, one row per period, for a selected unit and year. Shown
 * applies stored settings, then fills the year and unit combos, then forces the first load. Later
 * edits to the unit, the year or the partner box go through Nalicz, which reloads only when a
 * parameter differs from the cached fields. LoadData replaces the BindingSource on each call and
 * rebinds it to both the grid and the navigator. Print, export and the limits window read the
 * current selection and do not change the cached parameters.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using FastReport;
using FastReport.Utils;
using FastReport.Table;
using lanroVio;

namespace P88_FK
{
    public partial class F_ObrotyKontr : Form
    {
        private FormSettingStore frmSettings;

        /// <summary>
        /// Replaced on every LoadData call, so handlers attached here at construction would not
        /// follow later loads.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        private DataTable dtRok;
        private DataTable dtJedn;
        private SqlDataAdapter da;
        /// <summary>
        /// The three fields below hold the parameters of the last load, and Nalicz compares against
        /// them to decide whether to query again; -1 means no partner is entered.
        /// </summary>
        private string _RokObr = CommonInfo.CurrentStringContext2;
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        private int _IDKontrahenta = -1;


        public F_ObrotyKontr(string RokObr, short JK)
        {
            InitializeComponent();
            // An empty year or a JK below zero keeps the default taken from CommonInfo.
            if (RokObr != string.Empty) { _RokObr = RokObr; }
            if (JK > -1) { _JK = JK; }
            dgMain.DataSource = bs;
            dgMain.AutoGenerateColumns = false;
            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);

            dgcSprz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcSprzN.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcZak.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcZakN.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcRaz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcRazN.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcNar.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcNarN.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcLim.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // One Font instance is created here and shared by every header cell below.
            dgcSprz.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10f, FontStyle.Regular);
            dgcOkres.HeaderCell.Style.Font = dgcSprz.HeaderCell.Style.Font;
            dgcWaluta.HeaderCell.Style.Font = dgcSprz.HeaderCell.Style.Font;
            dgcSprzN.HeaderCell.Style.Font = dgcSprz.HeaderCell.Style.Font;
            dgcZak.HeaderCell.Style.Font = dgcSprz.HeaderCell.Style.Font;
            dgcZakN.HeaderCell.Style.Font = dgcSprz.HeaderCell.Style.Font;
            dgcRaz.HeaderCell.Style.Font = dgcSprz.HeaderCell.Style.Font;
            dgcRazN.HeaderCell.Style.Font = dgcSprz.HeaderCell.Style.Font;
            dgcNar.HeaderCell.Style.Font = dgcSprz.HeaderCell.Style.Font;
            dgcNarN.HeaderCell.Style.Font = dgcSprz.HeaderCell.Style.Font;
            dgcLim.HeaderCell.Style.Font = dgcSprz.HeaderCell.Style.Font;

            // The settings store is keyed by the form's Name, which InitializeComponent has
            // already set at this point.
            frmSettings = new FormSettingStore(this.Name);
        }

        ///<summary>
        ///<para>Załadowanie tabeli słownikowych</para>
        ///</summary>
        public void Slowniki()
        {
            // Years are sorted by DataDo descending, so the newest period comes first in the list.
            this.dtRok = new DataTable();
            CommonInfo.OpenSQLDataTable("SELECT * FROM tblOkresySpraw Order by DataDo DESC", out dtRok);
            cbRok.DisplayMember = "Symbol";
            cbRok.ValueMember = "Symbol";
            cbRok.DisplayMemberColList = new[] { "Symbol" };
            cbRok.DataSource = dtRok;
            // Setting DataSource and SelectedValue here raises SelectedIndexChanged, but the
            // combos are not focused, so no load starts from this.
            cbRok.SelectedValue = _RokObr;

            this.dtJedn = new DataTable();
            string SQLCmdStr = "SELECT ";
            // A User login sees only units with Dostep = 1 for its login and module name;
            // apostrophes are doubled before the values go into the SQL text. Other login types
            // see every unit.
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                SQLCmdStr += String.Format(
                 @" MA.JK,MA.Nazwa FROM fksJednKalk MA
                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA
                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A 
                    ON A.SubModID = MA.JK
                    WHERE ISNULL(A.Dostep, 0)=1
                    ORDER BY MA.Nazwa,Ma.JK",
                    Convert.ToString(CommonInfo.LoginName).Replace("'", "''"),
                    Convert.ToString(CommonInfo.ModuleName).Replace("'", "''"));
            }
            else
            {
                SQLCmdStr += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
            }
            CommonInfo.OpenSQLDataTable(SQLCmdStr, out dtJedn);

            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new[] { "Nazwa", "JK" };
            cbJedn.DataSource = dtJedn;
            cbJedn.SelectedValue = _JK;
        }

        /// <summary>
        /// Each call builds a fresh BindingSource and DataTable. If the procedure throws a
        /// SqlException, the message is shown and the new, unbound source is still attached, so the
        /// grid ends up empty.
        /// </summary>
        private void LoadData() 
        {
            bs = new BindingSource();
            bs.CurrentChanged += bs_CurrentChanged;

            this.dt = new DataTable();
            try
            {
                SqlCommand sqlCmd = new SqlCommand("exec fk_ObrotyKontrahentaW_RokObr @JK,@RokObr,@IDKontr", CommonInfo.Conn);
                sqlCmd.Parameters.AddWithValue("@JK", _JK);
                // A null year is sent as an empty string.
                sqlCmd.Parameters.AddWithValue("@RokObr", (object)_RokObr ?? string.Empty);
                sqlCmd.Parameters.AddWithValue("@IDKontr", _IDKontrahenta);
                da = new SqlDataAdapter(sqlCmd);
                // AddWithKey also brings key information from the result into the table schema.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.Fill(this.dt);
                this.bs.DataSource = this.dt;
            }
            catch (SqlException se)
            {
                MessageBox.Show(se.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            this.dgMain.DataSource = this.bs;
            this.bindingNavi.BindingSource = this.bs;
        }

        /// <summary>
        /// With Zawsze false, data is reloaded only when the partner, unit or year differs from the
        /// cached fields. Example: changing the year from one period to another while the unit and
        /// partner stay the same gives _RokObr != RokObr, so the cache is updated and LoadData
        /// runs.
        /// </summary>
        private void Nalicz(bool Zawsze) 
        {
            string RokObr = (string)this.cbRok.SelectedValue;
            if (this.cbJedn.SelectedValue == null) return;
            // This unboxing cast succeeds only when the JK value is boxed as a short.
            short JK = (short)this.cbJedn.SelectedValue;
            int IDKontr = -1;
            if (this.tbKontr.Text.Length > 0) {
                // Text that does not parse as a number is cleared, and the partner stays at -1.
                try { IDKontr = Convert.ToInt32(this.tbKontr.Text); } catch {
                    this.tbKontr.Text = "";
                }
            }
            if (Zawsze || _IDKontrahenta != IDKontr || _JK != JK || _RokObr != RokObr) {
                _IDKontrahenta = IDKontr;
                _RokObr = RokObr;
                _JK = JK;
                var form = new F_ProgressForm();
                form.HideProgressBar = true;
                form.StepMsg = "Ładowanie danych";
                form.InfoMsg = "Obroty kontrahenta";
                // DoEvents lets the progress window paint before the query blocks the UI thread;
                // the finally block closes it even when loading throws.
                form.Show();
                Application.DoEvents();
                try
                {
                    LoadData();
                }
                finally
                {
                    form.Close();
                }
             }
        }

        void bs_CurrentChanged(object sender, EventArgs e)
        {
        }



        /// <summary>
        /// Export runs only when the current source has rows.
        /// </summary>
        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            if (bs.Count > 0)
                CommonInfo.ExtractDatagridToCSV(this.dgMain);
        }

        private void btnPrintClick(object sender, EventArgs e)
        {
            PrintIt();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void PrintIt() {
            // Nothing is printed when the grid is empty or no partner is entered.
            if (bs.Current == null || this.tbKontr.Text.Length == 0) return;
            // Any open report window is closed first, so only one instance is shown, built for the
            // current unit, year text and partner ID.
            var fForm = (FRPrintingForm.F_PrintFR)CommonInfo.FindFormOpen("F_PrintFR");
            if (fForm != null) fForm.Close();
            fForm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_ObrotyKontr);
            fForm.Text = fForm.Text + $"    obroty kontrahenta: {tbKontr.Text}";
            fForm.CurrJK = Convert.ToInt16(this.cbJedn.SelectedValue);
            fForm.CurrRokObr = this.cbRok.Text;
            fForm.CurrID = Convert.ToInt32(this.tbKontr.Text);
            fForm.ReportFriendlyName = "ObrotyKontr";
            fForm.MdiParent = this.MdiParent;
            fForm.Show();
        }

        // Zapis parametrów na zamknięciu formy
        private void F_StanyKont_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_StanyKont_Shown(object sender, EventArgs e)
        {
            // The order matters: settings first, then the dictionaries so the combos have items,
            // then a forced load because the cached fields already equal the selection.
            frmSettings.ApplySettings(this);
            Slowniki();
            Nalicz(true);
        }

        private void F_StanyKont_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            Accelerators action = Accelerators.Unspecified;
            // When the key is found in the accelerator table, the event is marked handled whatever
            // the action; Search acts only while the partner box has focus, then reloads if the
            // partner changed.
            if (Parametry.accelHash.ContainsKey(key))
            {
                action = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (action) {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Print:
                        PrintIt();
                        break;
                    case Accelerators.Search:
                        if (tbKontr.Focused) { 
                            WyszukajIDKontr(""); 
                            Nalicz(false);
                        }
                        break;
                    default:
                        break;
                }
                e.Handled = true;
            }
        }

        private void dgMain_MouseDown(object sender, MouseEventArgs e)
        {
            // Clicking with any mouse button selects the row under the pointer, so a right click
            // also moves the selection.
            System.Windows.Forms.DataGridView.HitTestInfo hit = this.dgMain.HitTest(e.X, e.Y);
            if (hit.RowIndex >= 0) {
                this.dgMain.ClearSelection();
                this.dgMain.Rows[hit.RowIndex].Selected = true;
            }
        }

        // Wyszukiwanie kontrahenta
        private void WyszukajIDKontr(string PoczKontr)
        {
            // The four arrays below are parallel: element i of each describes the same filter
            // field, its type, its column and its default value.
            var frmSearcher = new F_SearchForm();
            frmSearcher.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE  (Rodzaj='F') AND <SearchFields>";
            frmSearcher.KeyField = "IDOdbiorcy";
            frmSearcher.KeyFieldVisble = true;

            frmSearcher.Fields4Filter = new[] { "Aktualny", "ID Odbiorcy", "ID Płatnika", "NIP", "Akronim", "Nazwa firmy", "Ulica", "Miasto", "Typ klienta"  };
            frmSearcher.Fields4FilterType = new[] { "B", "N", "N", "S", "S", "S", "S", "S", "S" };
            frmSearcher.FieldsNames = new[] { "Aktualny", "IDOdbiorcy", "IDPLatnika", "NIP_BEZ", "Akronim", "Nazwa_firmy", "Ulica", "Miasto", "Typ_KLienta" };
            frmSearcher.DefaultValues = new[] { "Tak", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty };
            frmSearcher.DefaultField = "Nazwa firmy";
            // A non-empty prefix goes into the "Nazwa firmy" slot (index 5) and the search starts
            // at once.
            if (PoczKontr.Length > 0)
            {
                frmSearcher.DefaultValues = new[] { "Tak", string.Empty, string.Empty, string.Empty, string.Empty, PoczKontr, string.Empty, string.Empty, string.Empty };
                frmSearcher.AutoSearch = true;
            }

            frmSearcher.ConnectionString = CommonInfo.ConnectionString;
            if (frmSearcher.ShowDialog() == DialogResult.OK)
            {
                // Only a confirmed dialog with a key updates the box and the label; cancelling
                // leaves them unchanged.
                if (frmSearcher.KeyValue != null)
                    NazwaKontr((int)frmSearcher.KeyValue, string.Empty);
                this.tbKontr.Focus();
            }
        }

        // pobranie nazwy kontrahenta
        private void NazwaKontr(int E1, string S1)
        {
            DataTable dtKontr = new DataTable();
            // A positive ID is looked up directly. Otherwise rows whose name starts with S1 match,
            // using Substring over S1.Length characters. Example: S1 "Abc" compares the first 3
            // characters with 'Abc'.
            if (E1 > 0) { CommonInfo.OpenSQLDataTable(
                string.Format(@"SELECT UID,IDOdbiorcy,Nazwa=Nazwa_Firmy, KodP=IsNull(Kod_Pocztowy,''),Miasto=IsNull(Miasto,''),Ulica=IsNull(Ulica,''),
                    Nip=IsNull(NIP_BEZ,''),Kraj=IsNull(IDKraju,'') FROM tblKlienci WHERE (IDOdbiorcy={0})", E1), out dtKontr); }
            else  {  CommonInfo.OpenSQLDataTable(
                string.Format(@"SELECT UID,IDOdbiorcy,Nazwa=Nazwa_Firmy, KodP=IsNull(Kod_Pocztowy,''),Miasto=IsNull(Miasto,''),Ulica=IsNull(Ulica,''),
                            Nip=IsNull(NIP_BEZ,''),Kraj=IsNull(IDKraju,'') FROM tblKlienci WHERE
                            (Substring(IsNull(Nazwa_Firmy,''),1,{0})='{1}')", S1.Length, S1.Replace("'", "''")), out dtKontr); }
            // Only the first returned row is used; no match clears both the ID box and the
            // description label.
            if (dtKontr.Rows.Count > 0)
            {
                tbKontr.Text = Convert.ToString(dtKontr.Rows[0]["IDOdbiorcy"]);
                lKontr.Text = ((string)dtKontr.Rows[0]["Nazwa"]).Trim() + ", " + ((string)dtKontr.Rows[0]["KodP"]).Trim()+ " " + ((string)dtKontr.Rows[0]["Miasto"]).Trim() + ", " +
                    ((string)dtKontr.Rows[0]["Ulica"]).Trim() + ", NIP:" + ((string)dtKontr.Rows[0]["Nip"]).Trim();
            }
            else { tbKontr.Text =""; lKontr.Text = ""; }
        }

        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The focus check limits reloads to changes made by the user; changes made from code
            // while the combo is not focused are ignored.
            if (this.cbJedn.Focused) {
                Nalicz(false);
            }
        }

        private void cbRok_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbRok.Focused) {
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
        /// Empty text clears the label. Numeric text such as "123" is looked up by ID. Other text
        /// such as "Abc" fails Convert, becomes a name prefix and opens the search dialog. In every
        /// branch Nalicz(false) then reloads if the partner changed.
        /// </summary>
        private void Kontr() {
            if (this.tbKontr.TextLength == 0)
            {
                this.tbKontr.Text = "";
                this.lKontr.Text = "";
            }
            else
            {
                int IDKontr = -1;
                string PoczKontr = "";
                try { IDKontr = Convert.ToInt32(this.tbKontr.Text); } catch
                {
                    PoczKontr = tbKontr.Text;
                }
                if (PoczKontr.Length == 0)
                {
                    NazwaKontr(IDKontr, PoczKontr);
                }
                else
                {
                    WyszukajIDKontr(PoczKontr);
                }
            }
            Nalicz(false);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Unlike Nalicz, this reloads at once with the cached parameters, without rereading
            // the controls and without a progress window.
            LoadData();
        }

        private void dgMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Escape)
            {
                this.Close();
            }

        }

        private void btnLimity_Click(object sender, EventArgs e)
        {
            // An already open limits window is reused and brought to the front; otherwise a new
            // one opens as a child of the same MDI parent.
            var fForm = CommonInfo.FindFormOpen("F_LimityKontr");
            if (fForm == null)
            {
                fForm = new F_LimityKontr();
                fForm.MdiParent = this.MdiParent;
                fForm.Show();
            }
            fForm.BringToFront();
        }

        private void dgMain_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // Rows whose Waluta is "zł" are painted LemonChiffon; other rows keep their style
            // unchanged.
            if ((dgMain.Rows[e.RowIndex].DataBoundItem != null) && 
                ((string)((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["Waluta"]) == "zł")
            {
                dgMain.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LemonChiffon;
            }        
        }
    }
}
