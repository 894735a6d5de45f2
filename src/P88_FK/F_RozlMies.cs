/*
 * Lists a unit's deviation algorithms of the Typ chosen in the combo (fktRozlOdchylen), edits them
 * in a dialog, opens the reposting-rule forms, and runs a period's settlement. Rozlicz loads the
 * rules, their counter-account rows and the Typ 1 and 3 algorithms in one batch. For each stage it
 * then re-reads the balances with Ksiegowanie.Salda, builds Dekret lists with Przeksieguj or
 * Odchylenia_Dekrety, and posts them with Ksiegowanie.Zaksieguj. The static calculation methods
 * read balance rows by Konto with the WnO, MaO, WnN and MaN figures.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
    /// <summary>
    /// Program - Rozliczenie miesiąca: the deviation algorithms of the unit (fktRozlOdchylen, Typ
    /// 1 OCET, 2 OCEM, 3 OCEP, 5 OCEM in purchase, 7 OCEP to own cost), edited in
    /// F_RozlMiesOdch_Add, the reposting rules (F_RozlMiesPrzeks, F_RozlMiesPrzeks1) and the
    /// settlement of a period. The settlement runs in the order the rules name: the rules "na
    /// początku", the OCET deviations, the rules "po OCET", the OCEM deviations, the rules "po
    /// OCEM", the OCEP deviations and the rules "na końcu"; each stage is counted from the balances
    /// the stages before it left and posted as one package.
    /// </summary>
    public class F_RozlMies : Form
    {
        private FormSettingStore frmSettings;
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// Passed to the algorithm dialog; Rozlicz replaces it with the year of the settled period
        /// when that can be found.
        /// </summary>
        private string _RokObr = CommonInfo.CurrentStringContext2;
        private string _OkrSpr = CommonInfo.CurrentStringContext;

        private DataGridView dgMain;
        private BindingNavigator bindingNavi;
        private ComboBox cbTyp, cbOkres;
        private DateTimePicker dtpDataKs;
        private TextBox tbTyp;
        private Label lblUwagi;

        /// <summary>The deviation algorithms by their Typ.</summary>
        private static readonly KeyValuePair<byte, string>[] Odchylenia =
        {
            new KeyValuePair<byte, string>(1, "OCET - odchylenia od cen ewidencyjnych towarów"),
            new KeyValuePair<byte, string>(2, "OCEM - odchylenia od cen ewidencyjnych materiałów"),
            new KeyValuePair<byte, string>(3, "OCEP - odchylenia od cen ewidencyjnych produktów"),
            new KeyValuePair<byte, string>(5, "OCEM - rozliczenie odchyleń w zakupie"),
            new KeyValuePair<byte, string>(7, "OCEP - odchylenia w koszcie własnym"),
        };

        public F_RozlMies()
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(Name);
        }

        /// <summary>
        /// Builds the form in code; the first load runs in Shown, after the periods are listed and
        /// the settings applied, and the algorithm combo reloads the grid on each change.
        /// </summary>
        private void InitializeComponent()
        {
            Name = "F_RozlMies";
            Text = "Rozliczenie miesiąca";
            Width = 1100;
            Height = 600;
            KeyPreview = true;
            dgMain = Ekran.Siatka(this, "Lp|Lp|40|N0", "KontoO|Konto odchyleń|110", "TrescO|Treść|160", "KontoP|Konto przeciwstawne|110",
                "TrescP|Treść|160", "Konto1|Konto 1|110", "Konto2|Konto 2|110", "KontoR|Konto 3|90", "KontoZ|Konto 4|90", "OE|OE|70");
            dgMain.DoubleClick += (s, e) => AddEdit(false);
            bindingNavi = Ekran.Nawigator(this);
            Ekran.Przycisk(bindingNavi, "Dodaj", (s, e) => AddEdit(true));
            Ekran.Przycisk(bindingNavi, "Edycja", (s, e) => AddEdit(false));
            Ekran.Przycisk(bindingNavi, "Usuń", (s, e) => DeleteIt());
            Ekran.Przycisk(bindingNavi, "Przeksięgowania", (s, e) => Otworz(new F_RozlMiesPrzeks()));
            Ekran.Przycisk(bindingNavi, "Przeksięgowania (magazyn)", (s, e) => Otworz(new F_RozlMiesPrzeks1()));
            Ekran.Przycisk(bindingNavi, "Zamknij", (s, e) => Close());
            Panel top = Ekran.Panel(this, 100);
            cbOkres = Ekran.Pole(top, "Okres sprawozdawczy", new ComboBox(), 8, 6, 100);
            dtpDataKs = Ekran.Pole(top, "Data księgowania", new DateTimePicker(), 260, 6, 120);
            dtpDataKs.Format = DateTimePickerFormat.Short;
            tbTyp = Ekran.Pole(top, "Typ dowodu", new TextBox(), 530, 6, 50);
            tbTyp.Text = "PK";
            Button btnWykonaj = new Button();
            btnWykonaj.Text = "Rozlicz miesiąc";
            btnWykonaj.SetBounds(720, 4, 160, 28);
            btnWykonaj.Click += (s, e) => Wykonaj();
            top.Controls.Add(btnWykonaj);
            lblUwagi = new Label();
            lblUwagi.SetBounds(8, 38, 1000, 22);
            top.Controls.Add(lblUwagi);
            cbTyp = Ekran.Pole(top, "Algorytmy", new ComboBox(), 8, 66, 400);
            cbOkres.DropDownStyle = cbTyp.DropDownStyle = ComboBoxStyle.DropDownList;
            cbTyp.DisplayMember = "Value";
            cbTyp.ValueMember = "Key";
            cbTyp.DataSource = Odchylenia;
            cbTyp.SelectedIndexChanged += (s, e) => LoadData(Guid.Empty);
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

        private byte Typ
        {
            // Falls back to 1 (OCET) when nothing is selected.
            get { return cbTyp.SelectedValue is byte b ? b : (byte)1; }
        }

        public void LoadData(Guid UID)
        {
            // A new binding source each time, so a failed query leaves the grid bound to an empty
            // source.
            bs = new BindingSource();
            try
            {
                SqlCommand cmd = new SqlCommand("SELECT * FROM fktRozlOdchylen WHERE JK=@JK AND Typ=@Typ ORDER BY Lp", CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@JK", _JK);
                cmd.Parameters.AddWithValue("@Typ", (int)Typ);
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
            // Reselects a row by UID, e.g. the one the dialog just saved; if it is not found, the
            // position stays at the start.
            if (UID != Guid.Empty)
            {
                int pos = bs.Find("UID", UID);
                if (pos >= 0) bs.Position = pos;
            }
        }

        private void Otworz(Form frm)
        {
            // Reuses an already open form of the same type and disposes the new, unshown one.
            Form open = CommonInfo.FindFormOpen(frm.GetType().Name);
            if (open != null)
            {
                frm.Dispose();
                frm = open;
            }
            else
            {
                // A new form opens as an MDI child of this form's parent.
                frm.MdiParent = MdiParent;
                frm.Show();
            }
            frm.BringToFront();
        }

        private void AddEdit(bool addNew)
        {
            Guid uid = Guid.Empty;
            if (!addNew)
            {
                if (bs.Current == null) return;
                // Guid.Empty tells the dialog to add a new algorithm.
                uid = (Guid)((DataRowView)bs.Current)["UID"];
            }
            using (F_RozlMiesOdch_Add f = new F_RozlMiesOdch_Add(_JK, _RokObr, Typ, uid))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    LoadData(f.CurrUID);
                }
            }
        }

        private void DeleteIt()
        {
            // A true rights result blocks the deletion.
            if (bs.Current == null || CommonInfo.LoginHasAppsRights("D", true, false)) return;
            DataRowView drv = (DataRowView)bs.Current;
            if (MessageBox.Show("Czy na pewno chcesz usunąć algorytm (lp=" + Convert.ToString(drv["Lp"]) + ") ?", "Uwaga",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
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
            // Reloads even after a failed delete.
            LoadData(Guid.Empty);
        }

        /// <summary>
        /// The sum over the comma-separated accounts of one figure of their balances (the rows of
        /// fk_ObrotyKont); an account not in the chart counts 0.
        /// </summary>
        internal static decimal Kwota(DataTable salda, string konta, Func<DataRow, decimal> co)
        {
            decimal suma = 0;
            // Pieces are trimmed, empty pieces are skipped and matching is exact: "201, 202" sums
            // rows 201 and 202, and "201,201" counts 201 twice; null gives 0.
            foreach (string k in (konta ?? string.Empty).Split(','))
            {
                foreach (DataRow r in salda.Rows)
                {
                    if (k.Trim().Length > 0 && (string)r["Konto"] == k.Trim()) suma += co(r);
                }
            }
            return suma;
        }

        /// <summary>The figure Co of a reposting rule: 1/2 Wn/Ma of the period, 3/4 to date, 5 Ma-Wn, 6 Wn-Ma.</summary>
        internal static decimal Pobierz(DataRow r, int co)
        {
            decimal wnO = Convert.ToDecimal(r["WnO"]), maO = Convert.ToDecimal(r["MaO"]);
            decimal wnN = Convert.ToDecimal(r["WnN"]), maN = Convert.ToDecimal(r["MaN"]);
            switch (co)
            {
                case 1: return wnO;
                case 2: return maO;
                case 3: return wnN;
                case 4: return maN;
                // With WnN 100 and MaN 30, Co 5 gives -70 and Co 6 gives 70; any Co other than
                // 1..5 acts as 6.
                case 5: return maN - wnN;
                default: return wnN - maN;
            }
        }

        /// <summary>
        /// The postings of one reposting rule. The amount Co of the algorithm account goes to
        /// Konto1 on Strona1; TypK 1 puts it on the other side of Konto2, TypK 0 splits it on the
        /// other side (or Strona2) of the counter accounts: by their given percentages, or (Wsk 1)
        /// in proportion to the Wn-Ma balances of their KontoB, the last taking the rounding rest.
        /// </summary>
        internal static List<Dekret> Przeksieguj(DataRow regula, DataTable przeciwne, DataTable salda)
        {
            List<Dekret> wynik = new List<Dekret>();
            decimal kwota = Kwota(salda, (string)regula["KontoA"], r => Pobierz(r, Convert.ToInt32(regula["Co"])));
            // A null Strona1 counts as Wn.
            bool wn = regula["Strona1"] == DBNull.Value || (bool)regula["Strona1"];
            // A zero amount yields no postings; a negative amount goes through unchanged.
            if (kwota == 0)
            {
                return wynik;
            }
            // TypK 1 gives two postings of the same amount on opposite sides.
            if (Convert.ToInt32(regula["TypK"]) == 1)
            {
                wynik.Add(new Dekret((string)regula["Konto1"], wn, kwota, Convert.ToString(regula["Tresc1"])));
                wynik.Add(new Dekret(Convert.ToString(regula["Konto2"]), !wn, kwota, Convert.ToString(regula["Tresc2"])));
                return wynik;
            }
            // A split rule without counter rows posts nothing, not even to Konto1.
            if (przeciwne.Rows.Count == 0)
            {
                return wynik;
            }
            bool proporcja = regula["Wsk"] != DBNull.Value && Convert.ToInt32(regula["Wsk"]) == 1;
            // Weights are either each counter row's KontoB balance to date (Wn-Ma) or its Wsk
            // percentage, with null counted as 0.
            List<decimal> wagi = przeciwne.Rows.Cast<DataRow>().Select(p => proporcja
                ? Kwota(salda, Convert.ToString(p["KontoB"]), r => Pobierz(r, 6))
                : (p["Wsk"] == DBNull.Value ? 0 : Convert.ToDecimal(p["Wsk"]))).ToList();
            // Proportional weights are divided by their own total, percentages by 100.
            decimal[] czesci = Ksiegowanie.Podziel(kwota, wagi, proporcja ? wagi.Sum() : 100);
            // Konto1 gets the sum of the parts rather than kwota, so it equals the counter
            // postings' total.
            wynik.Add(new Dekret((string)regula["Konto1"], wn, czesci.Sum(), Convert.ToString(regula["Tresc1"])));
            for (int i = 0; i < czesci.Length; i++)
            {
                DataRow p = przeciwne.Rows[i];
                // A null Strona2 puts the part on the side opposite Konto1.
                bool wn2 = p["Strona2"] == DBNull.Value ? !wn : (bool)p["Strona2"];
                wynik.Add(new Dekret((string)p["Konto2"], wn2, czesci[i], Convert.ToString(p["Tresc2"])));
            }
            return wynik;
        }

        /// <summary>
        /// The deviation to post for an OCET (Typ 1) or OCEP (Typ 3) algorithm, as its dialog
        /// gives it: OCET O-Ork*O/(RK+S), OCEP Ork*O/(RK+S); 0 when RK+S is 0 or for other types.
        /// </summary>
        internal static decimal Odchylenie(int typ, decimal O, decimal S, decimal Ork, decimal RK)
        {
            // Returns 0 instead of dividing by zero.
            if (RK + S == 0) return 0;
            // For O 1000, Ork 300 and RK+S 1200: Ork*O/(RK+S) is 250, so OCET gives 750 and OCEP
            // gives 250.
            if (typ == 1) return Math.Round(O - Ork * O / (RK + S), 2, MidpointRounding.AwayFromZero);
            if (typ == 3) return Math.Round(Ork * O / (RK + S), 2, MidpointRounding.AwayFromZero);
            return 0;
        }

        /// <summary>The postings of one deviation algorithm from the balances (Typ 1 and 3).</summary>
        internal static List<Dekret> Odchylenia_Dekrety(DataRow a, DataTable salda)
        {
            int typ = Convert.ToInt32(a["Typ"]);
            Func<DataRow, decimal> wnMaN = r => Convert.ToDecimal(r["WnN"]) - Convert.ToDecimal(r["MaN"]);
            Func<DataRow, decimal> wnMaO = r => Convert.ToDecimal(r["WnO"]) - Convert.ToDecimal(r["MaO"]);
            // OCET: O is minus Konto1's balance to date, S is Konto2's period Ma, and Ork and RK
            // are the balances to date of KontoR and KontoZ. Otherwise: O is Konto1's balance to
            // date, S is Konto2's period Wn, Ork is KontoR's period balance, and RK is KontoZ's
            // balance before the period (to date minus period).
            decimal kwota = typ == 1
                ? Odchylenie(1, -Kwota(salda, Convert.ToString(a["Konto1"]), wnMaN), Kwota(salda, Convert.ToString(a["Konto2"]), r => Convert.ToDecimal(r["MaO"])),
                    Kwota(salda, Convert.ToString(a["KontoR"]), wnMaN), Kwota(salda, Convert.ToString(a["KontoZ"]), wnMaN))
                : Odchylenie(typ, Kwota(salda, Convert.ToString(a["Konto1"]), wnMaN), Kwota(salda, Convert.ToString(a["Konto2"]), r => Convert.ToDecimal(r["WnO"])),
                    Kwota(salda, Convert.ToString(a["KontoR"]), wnMaO), Kwota(salda, Convert.ToString(a["KontoZ"]), r => wnMaN(r) - wnMaO(r)));
            List<Dekret> wynik = new List<Dekret>();
            if (kwota != 0)
            {
                // KontoO is on Wn only when StronaO is true; KontoP is on Wn unless StronaP is
                // false, and it also gets OE.
                wynik.Add(new Dekret(Convert.ToString(a["KontoO"]), a["StronaO"] != DBNull.Value && (bool)a["StronaO"], kwota, Convert.ToString(a["TrescO"])));
                wynik.Add(new Dekret(Convert.ToString(a["KontoP"]), a["StronaP"] == DBNull.Value || (bool)a["StronaP"], kwota, Convert.ToString(a["TrescP"]),
                    Convert.ToString(a["OE"])));
            }
            return wynik;
        }

        private void Wykonaj()
        {
            // Nothing runs without a selected period.
            if (cbOkres.SelectedValue == null) return;
            string okres = (string)cbOkres.SelectedValue;
            if (MessageBox.Show("Czy rozliczyć miesiąc " + okres + " ?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            lblUwagi.Text = Rozlicz(okres, dtpDataKs.Value, tbTyp.Text.Trim());
        }

        /// <summary>Runs the settlement of the period stage by stage; the packages posted or the error.</summary>
        internal string Rozlicz(string okres, DateTime dataKs, string typ)
        {
            _RokObr = Ekran.RokOkresu(okres) ?? _RokObr;
            DataTable reguly, przeciwne, odchylenia;
            // A single batch; the three result sets fill ds.Tables 0, 1 and 2 in this order.
            SqlCommand cmd = new SqlCommand(@"SELECT * FROM fktRozlPrzeks WHERE JK=@JK ORDER BY Typ, Lp;
                SELECT d.* FROM fktRozlPrzeks1 d INNER JOIN fktRozlPrzeks r ON r.UID=d.UID_fktRozlPrzeks WHERE r.JK=@JK ORDER BY d.Lp;
                SELECT * FROM fktRozlOdchylen WHERE JK=@JK AND Typ IN (1,3) ORDER BY Lp", CommonInfo.Conn);
            cmd.Parameters.AddWithValue("@JK", _JK);
            DataSet ds = new DataSet();
            List<string> paczki = new List<string>();
            string[] etapy = { "przeksięgowania na początku", "odchylenia OCET", "przeksięgowania po OCET", "odchylenia OCEM",
                "przeksięgowania po OCEM", "odchylenia OCEP", "przeksięgowania na końcu" };
            try
            {
                new SqlDataAdapter(cmd).Fill(ds);
                reguly = ds.Tables[0];
                przeciwne = ds.Tables[1];
                odchylenia = ds.Tables[2];
                for (int etap = 0; etap < etapy.Length; etap++)
                {
                    DataTable salda = Ksiegowanie.Salda(CommonInfo.Conn, _JK, _RokObr, okres, false);
                    List<Dekret> dekrety = new List<Dekret>();
                    // Even stages 0, 2, 4 and 6 take rules of Typ 0, 1, 2 and 3; odd stages 1, 3
                    // and 5 take algorithms of Typ 1, 2 and 3 via (etap+1)/2.
                    if (etap % 2 == 0)
                    {
                        foreach (DataRow r in reguly.Select("Typ=" + etap / 2, "Lp"))
                        {
                            // Clone copies only the schema, so Przeksieguj receives just this
                            // rule's counter rows, in Lp order; Przeksieguj relies on that order
                            // to match parts to rows.
                            DataTable p = przeciwne.Clone();
                            foreach (DataRow d in przeciwne.Select("UID_fktRozlPrzeks='" + r["UID"] + "'", "Lp")) p.ImportRow(d);
                            dekrety.AddRange(Przeksieguj(r, p, salda));
                        }
                    }
                    else
                    {
                        foreach (DataRow a in odchylenia.Select("Typ=" + (etap + 1) / 2, "Lp")) dekrety.AddRange(Odchylenia_Dekrety(a, salda));
                    }
                    // Called for every stage, even with an empty list; only a number above 0 is
                    // reported as a package.
                    int nr = Ksiegowanie.Zaksieguj(CommonInfo.Conn, _JK, _RokObr, okres, "Rozliczenie miesiąca - " + etapy[etap], typ, dataKs, false, dekrety);
                    if (nr > 0) paczki.Add(nr.ToString());
                }
            }
            catch (Exception ex) when (ex is SqlException || ex is InvalidOperationException)
            {
                // An error stops the remaining stages; packages already posted are listed in the
                // message.
                return "Błąd: " + ex.Message + (paczki.Count > 0 ? "   zaksięgowane paczki: " + string.Join(", ", paczki) : "");
            }
            return paczki.Count > 0 ? "Zaksięgowano paczki: " + string.Join(", ", paczki) : "Brak kwot do rozliczenia";
        }
    }
}
