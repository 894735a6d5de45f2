/*
 * Shows one partner's turnover for one accounting-year context, one row per reporting period, by
 * running a stored procedure and binding its result to a read-only grid and a navigator. When the
 * form is shown, the partner's labels are filled first and then the data is loaded. After that,
 * the partner can be changed by typing a number or name into the box or through the search dialog.
 * The zmKontr flag carries "the partner changed" from NazwaKontr and the search back to its
 * callers, which reload and then clear it. Grid columns map to result fields by DataPropertyName,
 * not by auto-generation.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using lanroVio;

namespace P88_FK
{
    public partial class F_ObrKontrRej : Form
    {

        /// <summary>
        /// Created in the constructor under the form's Name and written back in FormClosed.
        /// </summary>
        lanroVio.FormSettingStore frmSettings;
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        private SqlDataAdapter da;
        /// <summary>
        /// These initializers read the shared context, but the constructor then overwrites both _JK
        /// and _RokObr with its arguments.
        /// </summary>
        Int16 _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        string _RokObr = CommonInfo.CurrentStringContext2; //obszar aktualnego okresu obrachunkowego - nie musi być zgodny z aktualnym rokiem
        int _IDKontr = -1;
        /// <summary>
        /// Set to true when the partner number changes. Whoever reacts to it by calling LoadData
        /// resets it.
        /// </summary>
        Boolean zmKontr = false;
        string[] _defValues;
        string columns2hide = string.Empty;

        #region EnumParamSize
        private enum PanParamSize
        {
            min = 32,
            max = 72
        }
        #endregion

        public F_ObrKontrRej(Int16 JK, String RokObr, int IDKontrahenta)
        {
            InitializeComponent();

            _JK = JK;
            _IDKontr = IDKontrahenta;
            _RokObr = RokObr; //roczne
            dgMain.DataSource = bs;

            
            // With auto-generation off, only the designer's ten columns show, filled by their
            // DataPropertyName. Extra result fields stay hidden.
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgcSprz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcZak.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcRaz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcNar.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcSprzN.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcZakN.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcRazN.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcNarN.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            // A single 10-point font object is built once and shared by every header cell, so they
            // all match.
            dgcOkrSpr.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10, FontStyle.Regular);
            dgcWaluta.HeaderCell.Style.Font = dgcOkrSpr.HeaderCell.Style.Font;
            dgcSprz.HeaderCell.Style.Font = dgcOkrSpr.HeaderCell.Style.Font;
            dgcZak.HeaderCell.Style.Font = dgcOkrSpr.HeaderCell.Style.Font;
            dgcRaz.HeaderCell.Style.Font = dgcOkrSpr.HeaderCell.Style.Font;
            dgcNar.HeaderCell.Style.Font = dgcOkrSpr.HeaderCell.Style.Font;
            dgcSprzN.HeaderCell.Style.Font = dgcOkrSpr.HeaderCell.Style.Font;
            dgcZakN.HeaderCell.Style.Font = dgcOkrSpr.HeaderCell.Style.Font;
            dgcRazN.HeaderCell.Style.Font = dgcOkrSpr.HeaderCell.Style.Font;
            dgcNarN.HeaderCell.Style.Font = dgcOkrSpr.HeaderCell.Style.Font;

            frmSettings = new FormSettingStore(this.Name);
        }
        /// <summary>
        /// Shared by the refresh button and the Refresh accelerator.
        /// </summary>
        private void RefreshIt()
        {
            LoadData();
        }
#region obsługa_danych
        public void LoadData()
        {
            // The sort is captured before the source is replaced, because a new BindingSource
            // drops the grid's sort. It is re-applied at the end.
            DataGridViewColumn col = dgMain.SortedColumn;
            System.Windows.Forms.SortOrder sOrder = dgMain.SortOrder;

            // The grid is hidden and pending UI messages are pumped, so the user sees no
            // half-bound grid while the query runs.
            dgMain.Visible = false;
            Application.DoEvents();
            // A fresh source and table are built on every load, so a reload never mixes rows with
            // an earlier result.
            bs=new BindingSource();
            dt=new DataTable();

            ///wypisanie danych w oknie
            try
            {
                string header = "EXEC fk_ObrotyKOntrahentaW_RokObr @JK,@RokObr,@IDKontr";
                SqlCommand cmd = new SqlCommand(header, CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@JK", _JK);
                cmd.Parameters.AddWithValue("@RokObr", _RokObr ?? "");
                cmd.Parameters.AddWithValue("@IDKontr", _IDKontr);

                // The adapter is kept in a field. AddWithKey also brings in primary-key
                // information from the result schema.
                da = new SqlDataAdapter(cmd);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.Fill(dt);
                bs.DataSource = dt;

            }
            catch (SqlException msg)
            {
                // After an SQL error, only a message is shown. The code below still binds the
                // empty new table, so the grid ends up blank rather than showing stale rows.
                MessageBox.Show(msg.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            this.Enabled = true;

            //dane z BindingSource przypisane na dataGrid
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            dgMain.Visible = true;

            if (col != null)
            {
                // Any order other than Ascending, including None, is re-applied as Descending.
                dgMain.Sort(col, sOrder == System.Windows.Forms.SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);
            }
        }
        #endregion obsługa_danych

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain);
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }
        private void F_ObrKontrRej_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// The labels are filled before loading. If the number given in the constructor is not
        /// found, NazwaKontr sets _IDKontr to -1, and the load then runs with -1.
        /// </summary>
        private void F_ObrKontrRej_Shown(object sender, EventArgs e)
        {
            NazwaKontr(_IDKontr);
            LoadData();
        }
        /// <summary>
        /// KeyPreview is on, so this sees keys before the focused control does. Any key found in
        /// the accelerator table is marked handled, even Filter, which does nothing here. Escape
        /// closes the form only when it is not in the table.
        /// </summary>
        private void F_ObrKontrRej_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey accKeyDown = new AcceleratorKey(e.KeyData);
            Accelerators accKeyFunction = Accelerators.Unspecified;
            if (Parametry.accelHash.ContainsKey(accKeyDown))
            {
                accKeyFunction = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (accKeyFunction)
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                    case Accelerators.Filter:
                            break;
                }
                e.Handled = true;
            }
            else
            {
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                    e.Handled = true;
                }
            }
        }

#region obsluga_kontrahenta

        // metoda: btnKontrahent_Click
        private void btnKontrahent_Click(object sender, EventArgs e)
        {
            WyszukajKontrahenta("");
        }

        // metoda: WyszukajKontrahenta
        private void WyszukajKontrahenta(string PoczKontr)
        {
            // The search dialog gets nine filters as parallel arrays: labels, types, column names
            // and default values. The arrays must stay the same length and in the same order.
            F_SearchForm f = new F_SearchForm();
            zmKontr = false;
            Form f1 = CommonInfo.FindFormOpen("F_Main");
            try
            {
                // The last filter values are taken from the main window. If that window is not
                // open, the null cast makes this line throw, the catch swallows it, and _defValues
                // keeps its old value.
                _defValues = ((F_Main)f1)._ParKontr;
            }
            catch
            {
            }
            f.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE  (Rodzaj='F') AND <SearchFields>";
            f.KeyField = "IDOdbiorcy";
            f.KeyFieldVisble = true;
            f.Fields4Filter = new string[] { "Aktualny", "ID Odbiorcy", "ID Płatnika", "NIP", "Akronim", "Nazwa firmy", "Ulica", "Miasto", "Typ klienta" };
            f.Fields4FilterType = new string[] { "B", "N", "N", "S", "S", "S", "S", "S", "S" };
            f.FieldsNames = new string[] { "Aktualny", "IDOdbiorcy", "IDPLatnika", "NIP_BEZ", "Akronim", "Nazwa_firmy", "Ulica", "Miasto", "Typ_KLienta" };
            f.DefaultValues = new string[] { "Tak", "", "", "", "", "", "", "", "" };
            f.DefaultField = "Nazwa firmy";
            // A typed name fills the sixth slot ("Nazwa firmy") and searches at once. Without a
            // name, the remembered filters are used, but only if there are exactly nine.
            if (PoczKontr.Length > 0)
            {
                f.DefaultValues = new string[] { "Tak", "", "", "", "", PoczKontr, "", "", "" };
                f.AutoSearch = true;
            }
            else
            {
                if (_defValues != null && _defValues.Length == 9)
                {
                    f.DefaultValues = _defValues;
                }

            }
            f.ConnectionString = CommonInfo.ConnectionString;
            if (f.ShowDialog() == DialogResult.OK)
            {
                if (f.KeyValue != null)
                {
                    // A different key marks a change. NazwaKontr then refreshes the labels and can
                    // also set the flag, for example when the key is not found.
                    if (_IDKontr != (int)f.KeyValue)
                    {
                        _IDKontr = (int)f.KeyValue; 
                        zmKontr = true;
                    }
                    NazwaKontr(_IDKontr);
                }

                // Reloads only if the partner really changed, so picking the same partner again
                // does not re-query.
                if (zmKontr) 
                {
                    LoadData();
                    zmKontr = false;
                }
                tbKontr.Focus();

                // The filters the user last used are stored back on the main window, so the next
                // search, from any form, starts with them.
                _defValues = f.DefaultValues;
                if (f1 != null)
                    ((F_Main)f1)._ParKontr = _defValues;
            }
        }
        /// <summary>
        /// Fills the partner labels for number E1 when it is positive, otherwise uses a given S1 as
        /// the start of the name. If no row is found (or neither is given), it shows "???", sets
        /// _IDKontr to -1 and marks a change. It never reloads the grid itself.
        /// </summary>
        private void NazwaKontr(int E1, String S1="")
        {
            DataTable dx = new DataTable();
            if (E1 > 0)
            {
                // The number is an int, so putting it straight into the text cannot break the SQL
                // syntax.
                CommonInfo.OpenSQLDataTable(string.Format(
                    @"SELECT UID,IDOdbiorcy,Nazwa=Nazwa_Firmy, KodP=IsNull(Kod_Pocztowy,''),Miasto=IsNull(Miasto,''),Ulica=IsNull(Ulica,''),
                    Nip=IsNull(NIP_BEZ,''),Kraj=IsNull(IDKraju,'') FROM tblKlienci WHERE (IDOdbiorcy={0})",
                    E1), out dx);
            }
            else if (S1.Length > 0)
            {
                // This is a prefix match on the company name: its first S1.Length characters must
                // equal S1. For "ABC", it compares Substring(...,1,3)='ABC'. Single quotes are
                // doubled so they survive the literal.
                CommonInfo.OpenSQLDataTable(string.Format(
                            @"SELECT UID,IDOdbiorcy,Nazwa=Nazwa_Firmy, KodP=IsNull(Kod_Pocztowy,''),Miasto=IsNull(Miasto,''),Ulica=IsNull(Ulica,''),
                            Nip=IsNull(NIP_BEZ,''),Kraj=IsNull(IDKraju,'') FROM tblKlienci WHERE
                            (Substring(IsNull(Nazwa_Firmy,''),1,{0})='{1}')", S1.Length, S1.Replace("'", "''")), out dx);
            }
            // If several companies share the prefix, only the first returned row is used.
            if (dx.Rows.Count > 0)
            {
                tbKontr.Text = Convert.ToString(dx.Rows[0]["IDOdbiorcy"]);
                lblKontr.Text = (((string)dx.Rows[0]["Nazwa"]).Trim() + ", " + ((string)dx.Rows[0]["KodP"]).Trim() + " " + ((string)dx.Rows[0]["Miasto"]).Trim() + ", " + ((string)dx.Rows[0]["Ulica"]).Trim());
                lblNIP.Text = (" NIP: " + ((string)dx.Rows[0]["Nip"]).Trim());
                int x = (int)dx.Rows[0]["IDOdbiorcy"];
                if (_IDKontr != x)
                {
                    _IDKontr = x;
                    zmKontr = true;
                }
            }
            else
            {
                tbKontr.Text = "";
                lblNIP.Text = "";
                lblKontr.Text = "???";
                _IDKontr = -1;
                zmKontr = true;
            }
        }
        /// <summary>
        /// An empty box clears the partner and reloads with -1. Text that parses as an int is
        /// looked up as a number. Anything else, for example "ABC", opens the search with that name
        /// and auto-search on.
        /// </summary>
        private void tbKontr_Leave(object sender, EventArgs e)
        {
            zmKontr = false;
            if (tbKontr.TextLength == 0)
            {
                tbKontr.Text = "";
                lblNIP.Text = "";
                lblKontr.Text = "???";
                zmKontr = true;
                _IDKontr = -1;
                LoadData();
                zmKontr = false;
            }
            else
            {
                int numKontr = -1;
                string nameKontr = "";

                // "0" or a negative number parses fine. NazwaKontr then takes neither branch, so
                // it shows "???" and sets the flag, and the grid reloads with -1.
                try { numKontr = Convert.ToInt32(tbKontr.Text); }
                catch
                {
                    nameKontr = tbKontr.Text;
                }

                if (nameKontr.Length == 0 )
                {
                    NazwaKontr(numKontr); //gdy numer niepoprawny pokazuje '???' oraz ustawia _IDKontr=-1
                    if (zmKontr)
                    {
                        LoadData();
                        zmKontr = false;
                    }
                }
                else
                {
                    WyszukajKontrahenta(nameKontr); //lub nazwa Firmy
                }
            }

        }
        #endregion obsluga_kontrahenta
    }
}
