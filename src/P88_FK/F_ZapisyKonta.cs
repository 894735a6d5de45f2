/*
 * Shows in a grid the postings of one account and of every account whose symbol continues it after
 * a dash, for one year and either one period or all of them, with a totals line below. The
 * constructor and Ustaw both pass their arguments through Przyjmij into the underscore fields, and
 * LoadData reads only those fields, so each query runs with the last accepted values. LoadData
 * runs when the window is first shown, from the refresh button or key, and after each Ustaw. Each
 * run rebuilds the table, rebinds the grid and navigator, and then recomputes the totals from that
 * same table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
    /// <summary>
    /// The postings of an account (a synthetic one with its analytic accounts) in the period, or
    /// in the whole year when the period is empty, as F_StanyKonta and F_Rozrachunki_Obroty open
    /// it. An open window is pointed at another account with Ustaw. Empty arguments keep the
    /// context values; JK below 0 too.
    /// </summary>
    public class F_ZapisyKonta : Form
    {
        protected FormSettingStore frmSettings;
        protected BindingSource bs = new BindingSource();
        protected DataTable dt = new DataTable();
        protected string _Konto = string.Empty;
        protected string _RokObr = CommonInfo.CurrentStringContext2;
        protected string _OkrSpr = string.Empty;
        protected short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);

        protected DataGridView dgMain;
        protected BindingNavigator bindingNavi;
        protected Label lKonto;
        protected Label lSuma;

        public F_ZapisyKonta(string Konto, string RokObr, string OkrSpr, short JK)
        {
            InitializeComponent();
            Przyjmij(Konto, RokObr, OkrSpr, JK);
            // frmSettings is created after InitializeComponent, but the Shown and FormClosed
            // handlers read it only when they fire, and by then it is set.
            frmSettings = new FormSettingStore(Name);
        }

        /// <summary>The grid's columns, "Property|Header|Width[|Format]".</summary>
        protected virtual string[] Kolumny => new string[] { "NrPaczki|Paczka|60|N0", "OkrSpr|Okres|70", "DataKs|Data księg.|90|d",
            "Typ|Typ|45", "NrDow|Nr dowodu|110", "Konto|Konto|110", "Tresc|Treść|300", "Wn|Wn|110|N2", "Ma|Ma|110|N2",
            "OE|OE|80", "Zatw|Zatw.|45|X" };

        /// <summary>The query of the rows, with the parameters @JK, @RokObr, @Konto and @OkrSpr.</summary>
        protected virtual string Zapytanie => @"SELECT p.NrPaczki, p.OkrSpr, d.DataKs, d.Typ, d.NrDow, k.Konto, ds.Tresc,
                Wn=CASE WHEN ds.Strona=1 THEN ds.Kwota ELSE 0 END, Ma=CASE WHEN ds.Strona=1 THEN 0 ELSE ds.Kwota END,
                ds.OE, Zatw=CASE WHEN p.DataZatw IS NULL THEN 0 ELSE 1 END
            FROM fktDowodyKsSzcz ds
            INNER JOIN fktPlanKont k ON k.UID=ds.UID_fktPlanKont
            INNER JOIN fktDowodyKs d ON d.UID=ds.UID_fktDowodyKs
            INNER JOIN fktPaczki p ON p.UID=d.UID_fktPaczki
            WHERE k.JK=@JK AND k.RokObr=@RokObr AND (k.Konto=@Konto OR k.Konto LIKE @Konto+'-%')
              AND (@OkrSpr='' OR p.OkrSpr=@OkrSpr)
            ORDER BY d.DataKs, p.NrPaczki, d.NrDow";

        /// <summary>
        /// Tytul and Kolumny are read by InitializeComponent inside the base constructor, so an
        /// override runs before a derived class's constructor body and must not rely on fields that
        /// body sets.
        /// </summary>
        protected virtual string Tytul => "Zapisy konta";

        private void InitializeComponent()
        {
            Name = GetType().Name;
            Text = Tytul;
            Width = 1150;
            Height = 600;
            KeyPreview = true;
            dgMain = Ekran.Siatka(this, Kolumny);
            lSuma = new Label();
            lSuma.Dock = DockStyle.Bottom;
            lSuma.Height = 24;
            Controls.Add(lSuma);
            bindingNavi = Ekran.Nawigator(this);
            Ekran.Przycisk(bindingNavi, "Eksport CSV", (s, e) => CommonInfo.ExtractDatagridToCSV(dgMain));
            Ekran.Przycisk(bindingNavi, "Odśwież", (s, e) => LoadData());
            Ekran.Przycisk(bindingNavi, "Zamknij", (s, e) => Close());
            lKonto = new Label();
            lKonto.Dock = DockStyle.Top;
            lKonto.Height = 28;
            lKonto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Controls.Add(lKonto);
            Shown += (s, e) => { frmSettings.ApplySettings(this); LoadData(); };
            FormClosed += (s, e) => frmSettings.SaveSettings(this);
            KeyDown += (s, e) => Ekran.Klawisz(this, e, a => { if (a == Accelerators.Refresh) LoadData(); });
        }

        /// <summary>
        /// Example: Przyjmij("201", null, null, -1) sets _Konto to "201", clears _OkrSpr so the
        /// whole year is shown, and leaves _RokObr and _JK unchanged; unlike the year, a null
        /// account or period becomes an empty string instead of keeping the old value.
        /// </summary>
        private void Przyjmij(string Konto, string RokObr, string OkrSpr, short JK)
        {
            _Konto = Konto ?? string.Empty;
            if (!string.IsNullOrEmpty(RokObr))
            {
                _RokObr = RokObr;
            }
            _OkrSpr = OkrSpr ?? string.Empty;
            if (JK > -1)
            {
                _JK = JK;
            }
        }

        /// <summary>Shows another account, year, period or unit in the open window.</summary>
        public void Ustaw(string Konto, string RokObr, string OkrSpr, short JK)
        {
            Przyjmij(Konto, RokObr, OkrSpr, JK);
            LoadData();
        }

        /// <summary>
        /// A fresh BindingSource and DataTable on each call keep the previous account's rows out;
        /// the account filter matches the symbol itself or any symbol continuing it after a dash,
        /// so "201" finds "201" and "201-01" but not "2010", and an empty period matches every
        /// period.
        /// </summary>
        public void LoadData()
        {
            lKonto.Text = string.Format("  konto: {0}    JK: {1}    rok obrotowy: {2}    okres: {3}", _Konto, _JK, _RokObr,
                _OkrSpr.Length > 0 ? _OkrSpr : "cały rok");
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand(Zapytanie, CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@JK", _JK);
                cmd.Parameters.AddWithValue("@RokObr", _RokObr ?? string.Empty);
                cmd.Parameters.AddWithValue("@Konto", _Konto);
                cmd.Parameters.AddWithValue("@OkrSpr", _OkrSpr);
                new SqlDataAdapter(cmd).Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                // After an SQL error the new table stays empty, so the grid shows no rows and the
                // totals read zero instead of the previous account's figures.
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            lSuma.Text = Suma();
        }

        /// <summary>The totals line below the grid.</summary>
        protected virtual string Suma()
        {
            // Adds up the Wn and Ma columns of the loaded table, so an override of Zapytanie must
            // still return both unless Suma is overridden too; e.g. rows (Wn 100, Ma 0) and (Wn 0,
            // Ma 30) give Wn 100, Ma 30, saldo 70.
            decimal wn = 0, ma = 0;
            foreach (DataRow r in dt.Rows)
            {
                wn += Convert.ToDecimal(r["Wn"]);
                ma += Convert.ToDecimal(r["Ma"]);
            }
            return string.Format("Razem: Wn {0:N2}   Ma {1:N2}   saldo {2:N2}", wn, ma, wn - ma);
        }
    }
}
