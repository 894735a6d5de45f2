/*
 * Lists the closing algorithms of the current unit, lets the user add, edit and delete them, and
 * runs them for a chosen period. LoadData loads the rows into dt and binds them through a fresh
 * binding source. Wykonaj, after confirmation, calls Zamknij, which walks dt by Lp and reads the
 * balances anew for each algorithm. It turns them into postings with Dekrety, whose account test
 * is Pasuje, and posts each set through Ksiegowanie.Zaksieguj. Because Zamknij reads dt, it runs
 * the algorithms as last loaded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
    /// <summary>
    /// Program - Zamknięcie kont: the closing algorithms of the unit (fktRozlOdchylen, Typ 4),
    /// edited in F_ZamKontAlg_Add, and their run for a period. An algorithm closes the balances of
    /// the accounts that KontoZ names to the counter account KontoP, through the intermediate
    /// account KontoO when one is given; the algorithms run in their Lp order, each posted as one
    /// package, so a later one sees what the earlier ones posted.
    /// </summary>
    public class F_ZamKont : Form
    {
        private FormSettingStore frmSettings;
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        private string _RokObr = CommonInfo.CurrentStringContext2;
        private string _OkrSpr = CommonInfo.CurrentStringContext;

        private DataGridView dgMain;
        private BindingNavigator bindingNavi;
        private ComboBox cbOkres;
        private DateTimePicker dtpDataKs;
        private TextBox tbTyp;
        private Label lblUwagi;

        public F_ZamKont()
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(Name);
        }

        /// <summary>
        /// Builds the grid, the navigator buttons and the period, date and type fields; the
        /// document type starts as PK. Once the form is shown, the periods are filled with _OkrSpr
        /// and the list is loaded.
        /// </summary>
        private void InitializeComponent()
        {
            Name = "F_ZamKont";
            Text = "Zamknięcie kont";
            Width = 1000;
            Height = 560;
            KeyPreview = true;
            dgMain = Ekran.Siatka(this, "Lp|Lp|40|N0", "KontoZ|Konto do zamknięcia|140", "KontoO|Konto pośrednie|120", "TrescO|Treść|200",
                "KontoP|Konto przeciwstawne|140", "TrescP|Treść|200", "Uzytkownik|Użytkownik|90");
            dgMain.DoubleClick += (s, e) => AddEdit(false);
            bindingNavi = Ekran.Nawigator(this);
            Ekran.Przycisk(bindingNavi, "Dodaj", (s, e) => AddEdit(true));
            Ekran.Przycisk(bindingNavi, "Edycja", (s, e) => AddEdit(false));
            Ekran.Przycisk(bindingNavi, "Usuń", (s, e) => DeleteIt());
            Ekran.Przycisk(bindingNavi, "Odśwież", (s, e) => LoadData(Guid.Empty));
            Ekran.Przycisk(bindingNavi, "Zamknij", (s, e) => Close());
            Panel top = Ekran.Panel(this, 70);
            cbOkres = Ekran.Pole(top, "Okres sprawozdawczy", new ComboBox(), 8, 6, 100);
            cbOkres.DropDownStyle = ComboBoxStyle.DropDownList;
            dtpDataKs = Ekran.Pole(top, "Data księgowania", new DateTimePicker(), 260, 6, 120);
            dtpDataKs.Format = DateTimePickerFormat.Short;
            tbTyp = Ekran.Pole(top, "Typ dowodu", new TextBox(), 530, 6, 50);
            tbTyp.Text = "PK";
            Button btnWykonaj = new Button();
            btnWykonaj.Text = "Zamknij konta";
            btnWykonaj.SetBounds(720, 4, 140, 28);
            btnWykonaj.Click += (s, e) => Wykonaj();
            top.Controls.Add(btnWykonaj);
            lblUwagi = new Label();
            lblUwagi.SetBounds(8, 40, 900, 22);
            top.Controls.Add(lblUwagi);
            Shown += (s, e) =>
            {
                frmSettings.ApplySettings(this);
                Ekran.Okresy(cbOkres, _OkrSpr);
                LoadData(Guid.Empty);
            };
            FormClosed += (s, e) => frmSettings.SaveSettings(this);
            KeyDown += (s, e) => Ekran.Klawisz(this, e, a =>
            {
                if (a == Accelerators.Insert) AddEdit(true);
                else if (a == Accelerators.Edit) AddEdit(false);
                else if (a == Accelerators.Delete) DeleteIt();
                else if (a == Accelerators.Refresh) LoadData(Guid.Empty);
            });
        }

        public void LoadData(Guid UID)
        {
            // Each load binds a new BindingSource to the grid and navigator below, even after an
            // error. A failed Fill leaves dt as the new empty table, so Wykonaj then does nothing.
            bs = new BindingSource();
            try
            {
                SqlCommand cmd = new SqlCommand("SELECT * FROM fktRozlOdchylen WHERE JK=@JK AND Typ=4 ORDER BY Lp", CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@JK", _JK);
                dt = new DataTable();
                new SqlDataAdapter(cmd).Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            if (UID != Guid.Empty)
            {
                // Find gives -1 when the row is absent, and then the new source stays at its first
                // row.
                int pos = bs.Find("UID", UID);
                if (pos >= 0) bs.Position = pos;
            }
        }

        private void AddEdit(bool addNew)
        {
            // A new algorithm is opened with Guid.Empty; editing needs a current row and passes
            // its UID.
            Guid uid = Guid.Empty;
            if (!addNew)
            {
                if (bs.Current == null) return;
                uid = (Guid)((DataRowView)bs.Current)["UID"];
            }
            using (F_ZamKontAlg_Add f = new F_ZamKontAlg_Add(_JK, _RokObr, uid))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // The list is reloaded and the row the dialog saved, CurrUID, becomes current.
                    LoadData(f.CurrUID);
                }
            }
        }

        private void DeleteIt()
        {
            if (bs.Current == null || CommonInfo.LoginHasAppsRights("D", true, false)) return;
            DataRowView drv = (DataRowView)bs.Current;
            if (MessageBox.Show("Czy na pewno chcesz usunąć algorytm (lp=" + Convert.ToString(drv["Lp"]) + ") ?", "Uwaga",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // The row is deleted by UID. An SQL error goes to the common handler, and the list is
            // reloaded either way.
            SqlCommand cmd = new SqlCommand("DELETE FROM fktRozlOdchylen WHERE UID=@UID", CommonInfo.Conn);
            cmd.Parameters.AddWithValue("@UID", (Guid)drv["UID"]);
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
            LoadData(Guid.Empty);
        }

        /// <summary>
        /// Whether an account falls under the mask of an algorithm: the account itself, its
        /// analytic accounts (mask-...) or, with * and ?, the accounts the wildcards match.
        /// </summary>
        internal static bool Pasuje(string konto, string maska)
        {
            if (string.IsNullOrEmpty(maska)) return false;
            // Escape makes every character literal, then the escaped * and ? are turned into .*
            // and a single dot. Example: mask "20*" gives ^20.*(-.*)?$, which matches 201 and
            // 20-1. Mask "201" matches 201 and 201-05 but not 2010. Case is ignored.
            string wzor = Regex.Escape(maska.Trim()).Replace(@"\*", ".*").Replace(@"\?", ".");
            return Regex.IsMatch(konto, "^" + wzor + "(-.*)?$", RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// The postings of one algorithm from the balances to date (fk_ObrotyKont rows): every
        /// analytic account under KontoZ with a balance gets it back on the other side, and the
        /// counter account KontoP takes it; with an intermediate account KontoO the balances go to
        /// KontoO first (text TrescO) and their sum on to KontoP (text TrescP).
        /// </summary>
        internal static List<Dekret> Dekrety(DataTable salda, string kontoZ, string kontoO, string trescO, string kontoP, string trescP)
        {
            List<Dekret> wynik = new List<Dekret>();
            bool posrednie = !string.IsNullOrEmpty(kontoO);
            decimal suma = 0;
            foreach (DataRow r in salda.Rows)
            {
                string konto = (string)r["Konto"];
                // The signed balance is Wn minus Ma: Wn 500 and Ma 200 give 300.
                decimal saldo = Convert.ToDecimal(r["WnN"]) - Convert.ToDecimal(r["MaN"]);
                // Synthetic accounts, zero balances and accounts outside the mask are skipped. So
                // are the intermediate and counter accounts themselves, so neither is closed into
                // itself.
                if ((bool)r["Syntetyka"] || saldo == 0 || !Pasuje(konto, kontoZ) || konto == kontoO || konto == kontoP)
                {
                    continue;
                }
                // Each balance makes a pair with the same signed amount: the account goes with
                // false, and the target (KontoO or KontoP) with true.
                wynik.Add(new Dekret(konto, false, saldo, posrednie ? trescO : trescP));
                wynik.Add(new Dekret(posrednie ? kontoO : kontoP, true, saldo, posrednie ? trescO : trescP));
                suma += saldo;
            }
            // With an intermediate account, one more pair moves the net sum from KontoO to KontoP
            // under TrescP. Example: balances 300 and -100 give suma 200. When the balances cancel
            // to 0, no transfer is added.
            if (posrednie && suma != 0)
            {
                wynik.Add(new Dekret(kontoO, false, suma, trescP));
                wynik.Add(new Dekret(kontoP, true, suma, trescP));
            }
            return wynik;
        }

        private void Wykonaj()
        {
            // A period must be chosen and at least one algorithm loaded.
            if (cbOkres.SelectedValue == null || dt.Rows.Count == 0) return;
            string okres = (string)cbOkres.SelectedValue;
            if (MessageBox.Show("Czy zamknąć konta w okresie " + okres + " ?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            lblUwagi.Text = Zamknij(okres, dtpDataKs.Value, tbTyp.Text.Trim());
        }

        /// <summary>Runs every algorithm in Lp order; the packages posted or the error.</summary>
        internal string Zamknij(string okres, DateTime dataKs, string typ)
        {
            // The fiscal year follows the chosen period; when RokOkresu gives null, the previous
            // year is kept.
            _RokObr = Ekran.RokOkresu(okres) ?? _RokObr;
            List<string> paczki = new List<string>();
            try
            {
                // Select sorts by Lp whatever order the grid shows.
                foreach (DataRow a in dt.Select("", "Lp"))
                {
                    // The balances are read again for every algorithm, after the previous
                    // algorithm's package is posted. This is what lets later algorithms close what
                    // earlier ones posted.
                    DataTable salda = Ksiegowanie.Salda(CommonInfo.Conn, _JK, _RokObr, okres, false);
                    int nr = Ksiegowanie.Zaksieguj(CommonInfo.Conn, _JK, _RokObr, okres, "Zamknięcie kont - algorytm " + Convert.ToString(a["Lp"]),
                        typ, dataKs, false, Dekrety(salda, Convert.ToString(a["KontoZ"]), Convert.ToString(a["KontoO"]), Convert.ToString(a["TrescO"]),
                        Convert.ToString(a["KontoP"]), Convert.ToString(a["TrescP"])));
                    // Only positive package numbers are reported.
                    if (nr > 0) paczki.Add(nr.ToString());
                }
            }
            catch (Exception ex) when (ex is SqlException || ex is InvalidOperationException)
            {
                // The error text replaces the list, so packages posted before the failure are not
                // named in it.
                return "Błąd: " + ex.Message;
            }
            return paczki.Count > 0 ? "Zaksięgowano paczki: " + string.Join(", ", paczki) : "Brak sald do zamknięcia";
        }
    }
}
