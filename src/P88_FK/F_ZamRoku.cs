/*
 * Closes a fiscal year of a unit by posting its balance-sheet balances as the opening balance of
 * the next year. Zamknij gets the target connection string and unit from Cel and reads the
 * year-end balances from this database. On the target it finds the next year and its first period,
 * and refuses when that unit already has a BO package there. It may copy the chart of accounts
 * with PrzeniesPlanKont, then posts the rows from BilansOtwarcia. Source reads use the shared
 * CommonInfo.Conn. For another database, Zamknij opens and disposes its own target connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
    /// <summary>
    /// Program - Zamknięcie roku. The balances of the balance-sheet accounts (Sprawozd 0) at the end
    /// of the fiscal year become the opening balance (a BO package in the first period) of the next
    /// year, with the chart of accounts carried over first when asked. Tryb 0 opens the next year
    /// of the same unit in this database; Tryb 1 ("BO w innej bazie lub jednostce") writes it to the
    /// unit and database named on the screen.
    /// </summary>
    public class F_ZamRoku : Form
    {
        /// <summary>
        /// Fixed at construction; 1 shows the target database and unit fields and makes Cel use
        /// them.
        /// </summary>
        private readonly int _Tryb;
        private FormSettingStore frmSettings;
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        private string _RokObr = CommonInfo.CurrentStringContext2;

        private ComboBox cbJedn, cbRok;
        private TextBox tbBaza, tbJK;
        private CheckBox chPlanKont, chZatw;
        private Label lblUwagi;

        public F_ZamRoku(int Tryb)
        {
            _Tryb = Tryb;
            InitializeComponent();
            frmSettings = new FormSettingStore(Name);
        }

        /// <summary>
        /// The loop over Controls sees only the controls added so far, and hides those at tops 76
        /// to 139 (the target fields) except in Tryb 1. Once the form is shown, the target fields
        /// start with the current database name and unit.
        /// </summary>
        private void InitializeComponent()
        {
            Name = "F_ZamRoku";
            Text = _Tryb == 1 ? "Zamknięcie roku - BO w innej bazie lub jednostce" : "Zamknięcie roku";
            Width = 720;
            Height = 330;
            KeyPreview = true;
            cbJedn = Ekran.Pole(this, "Jednostka", new ComboBox(), 12, 12, 300);
            cbRok = Ekran.Pole(this, "Zamykany rok", new ComboBox(), 12, 44, 100);
            cbJedn.DropDownStyle = cbRok.DropDownStyle = ComboBoxStyle.DropDownList;
            tbBaza = Ekran.Pole(this, "BO do bazy", new TextBox(), 12, 76, 200);
            tbJK = Ekran.Pole(this, "BO do jednostki", new TextBox(), 12, 108, 60);
            foreach (Control c in Controls)
            {
                if (c.Top >= 76 && c.Top < 140) c.Visible = _Tryb == 1;
            }
            chPlanKont = Ekran.Pole(this, "Przenieść plan kont", new CheckBox(), 12, 140, 30);
            chPlanKont.Checked = true;
            chZatw = Ekran.Pole(this, "Tylko zatwierdzone", new CheckBox(), 12, 172, 30);
            Button btnWykonaj = new Button();
            btnWykonaj.Text = "Zamknij rok";
            btnWykonaj.SetBounds(440, 12, 140, 30);
            btnWykonaj.Click += (s, e) => Wykonaj();
            Controls.Add(btnWykonaj);
            lblUwagi = new Label();
            lblUwagi.SetBounds(12, 210, 680, 60);
            Controls.Add(lblUwagi);
            Shown += (s, e) =>
            {
                frmSettings.ApplySettings(this);
                Ekran.Jednostki(cbJedn, _JK);
                Ekran.Okresy(cbRok, _RokObr, true);
                tbBaza.Text = new SqlConnectionStringBuilder(CommonInfo.ConnectionString).InitialCatalog;
                tbJK.Text = _JK.ToString();
            };
            FormClosed += (s, e) => frmSettings.SaveSettings(this);
            KeyDown += (s, e) => Ekran.Klawisz(this, e, a => { });
        }

        /// <summary>
        /// Where the opening balance goes: Tryb 0 to this database and the closed unit, Tryb 1 to
        /// the database and unit typed on the screen (this database when none is typed).
        /// </summary>
        internal KeyValuePair<string, short> Cel(short jk)
        {
            // Outside Tryb 1 the target is the current connection string with the closed unit
            // unchanged.
            if (_Tryb != 1)
            {
                return new KeyValuePair<string, short>(CommonInfo.ConnectionString, jk);
            }
            SqlConnectionStringBuilder b = new SqlConnectionStringBuilder(CommonInfo.ConnectionString);
            // An empty database field keeps the current catalog, and a unit that does not parse as
            // a short falls back to jk. Example: "FK2" and "3" give the current server with
            // Initial Catalog FK2 and unit 3.
            if (tbBaza.Text.Trim().Length > 0)
            {
                b.InitialCatalog = tbBaza.Text.Trim();
            }
            short celJK;
            return new KeyValuePair<string, short>(b.ConnectionString, short.TryParse(tbJK.Text, out celJK) ? celJK : jk);
        }

        /// <summary>
        /// The opening balance from the year-end balances: the analytic balance-sheet accounts
        /// that have a balance, Wn or Ma by its sign.
        /// </summary>
        internal static List<Dekret> BilansOtwarcia(DataTable salda, string rokObr)
        {
            List<Dekret> wynik = new List<Dekret>();
            foreach (DataRow r in salda.Rows)
            {
                // The balance is Wn minus Ma and is posted with its sign on the true side: Wn 1000
                // and Ma 1500 give -500.
                decimal saldo = Convert.ToDecimal(r["WnN"]) - Convert.ToDecimal(r["MaN"]);
                // Only analytic accounts with Sprawozd 0 and a non-zero balance go into the
                // opening balance; accounts with other Sprawozd values are left out.
                if (!(bool)r["Syntetyka"] && Convert.ToInt32(r["Sprawozd"]) == 0 && saldo != 0)
                {
                    wynik.Add(new Dekret((string)r["Konto"], true, saldo, "Bilans otwarcia z roku " + rokObr));
                }
            }
            return wynik;
        }

        private void Wykonaj()
        {
            // Both unit and year must be chosen; the two check boxes are passed on as planKont and
            // zatw.
            if (cbJedn.SelectedValue == null || cbRok.SelectedValue == null) return;
            string rok = (string)cbRok.SelectedValue;
            if (MessageBox.Show("Czy zamknąć rok " + rok + " ?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            lblUwagi.Text = Zamknij(Convert.ToInt16(cbJedn.SelectedValue), rok, chPlanKont.Checked, chZatw.Checked);
        }

        /// <summary>Closes the year of the unit; what was done or why not.</summary>
        internal string Zamknij(short jk, string rokObr, bool planKont, bool zatw)
        {
            KeyValuePair<string, short> cel = Cel(jk);
            // The targets are compared as connection-string text, and only a differing string gets
            // its own connection.
            bool tenSam = cel.Key == CommonInfo.ConnectionString;
            SqlConnection conn = tenSam ? CommonInfo.Conn : new SqlConnection(cel.Key);
            try
            {
                if (!tenSam) conn.Open();
                // Balances for the whole year (no period given) come from this database and the
                // closed unit, with zatw passed on.
                DataTable salda = Ksiegowanie.Salda(CommonInfo.Conn, jk, rokObr, string.Empty, zatw);
                SqlCommand cmd = new SqlCommand("SELECT DataDo FROM tblOkresySpraw WHERE Symbol=@RokObr", CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@RokObr", rokObr);
                // The end date of the closed year is read in order to find the year that follows
                // it.
                object koniec = cmd.ExecuteScalar();
                // Returns inside try still run the finally block, which disposes a connection
                // opened here.
                if (koniec == null || koniec == DBNull.Value) return "Nie ma roku obrotowego " + rokObr;

                DataTable nowy = new DataTable();
                // On the target, the next year is the first one that starts after that end date.
                // Its BO period is the earliest period lying wholly within that year's dates.
                cmd = new SqlCommand(@"SELECT TOP 1 r.Symbol, r.DataOd, Okres=(SELECT TOP 1 o.Symbol FROM fksOkresySpraw o WHERE o.DataOd>=r.DataOd AND o.DataDo<=r.DataDo ORDER BY o.DataOd)
                    FROM tblOkresySpraw r WHERE r.DataOd>@Koniec ORDER BY r.DataOd", conn);
                cmd.Parameters.AddWithValue("@Koniec", (DateTime)koniec);
                new SqlDataAdapter(cmd).Fill(nowy);
                // If either is missing, the close stops before anything is written.
                if (nowy.Rows.Count == 0 || nowy.Rows[0]["Okres"] == DBNull.Value) return "Nie ma następnego roku obrotowego lub jego okresów";
                string rokBO = (string)nowy.Rows[0]["Symbol"], okresBO = (string)nowy.Rows[0]["Okres"];

                // An existing BO package of the target unit in that period stops the close, so
                // running it twice does not post a second opening balance.
                cmd = new SqlCommand("SELECT COUNT(*) FROM fktPaczki WHERE JK=@JK AND OkrSpr=@OkrSpr AND BO=1", conn);
                cmd.Parameters.AddWithValue("@JK", cel.Value);
                cmd.Parameters.AddWithValue("@OkrSpr", okresBO);
                if (Convert.ToInt32(cmd.ExecuteScalar()) > 0) return "Bilans otwarcia roku " + rokBO + " w jednostce " + cel.Value + " już jest";

                // The chart is copied before posting, so the accounts of the opening balance exist
                // in the new year.
                int konta = planKont ? PrzeniesPlanKont(conn, jk, rokObr, cel.Value, rokBO) : 0;
                // The package is dated on the first day of the new year.
                int nr = Ksiegowanie.Zaksieguj(conn, cel.Value, rokBO, okresBO, "Bilans otwarcia z roku " + rokObr, "BO",
                    (DateTime)nowy.Rows[0]["DataOd"], true, BilansOtwarcia(salda, rokObr));
                return string.Format("Przeniesiono kont: {0}.  ", konta) + (nr > 0 ? "Bilans otwarcia roku " + rokBO + ": paczka " + nr : "Brak sald do przeniesienia");
            }
            catch (Exception ex) when (ex is SqlException || ex is InvalidOperationException)
            {
                return "Błąd: " + ex.Message;
            }
            finally
            {
                // Only a connection opened here is disposed; the shared CommonInfo.Conn stays
                // open.
                if (!tenSam) conn.Dispose();
            }
        }

        /// <summary>Copies the accounts of the closed year that the new year's chart lacks; how many.</summary>
        private static int PrzeniesPlanKont(SqlConnection cel, short jk, string rokObr, short celJK, string rokBO)
        {
            DataTable plan;
            // The closed year's chart is read from this database, ordered by account.
            SqlCommand cmd = new SqlCommand("SELECT * FROM fktPlanKont WHERE JK=@JK AND RokObr=@RokObr ORDER BY Konto", CommonInfo.Conn);
            cmd.Parameters.AddWithValue("@JK", jk);
            cmd.Parameters.AddWithValue("@RokObr", rokObr);
            plan = new DataTable();
            new SqlDataAdapter(cmd).Fill(plan);
            int n = 0;
            foreach (DataRow r in plan.Rows)
            {
                cmd = new SqlCommand("SELECT COUNT(*) FROM fktPlanKont WHERE JK=@JK AND RokObr=@RokObr AND Konto=@Konto", cel);
                cmd.Parameters.AddWithValue("@JK", celJK);
                cmd.Parameters.AddWithValue("@RokObr", rokBO);
                cmd.Parameters.AddWithValue("@Konto", r["Konto"]);
                // An account already present in the new year of the target unit is skipped, not
                // updated.
                if (Convert.ToInt32(cmd.ExecuteScalar()) > 0) continue;
                cmd = new SqlCommand(@"INSERT INTO fktPlanKont (UID,JK,RokObr,Konto,Nazwa,Syntetyka,Sprawozd,Waluta,TypJN,Zlecenia,ObiektEwid,Rozrachunki,FifoK,Aktualizacja,Uzytkownik)
                    VALUES (@UID,@JK,@RokObr,@Konto,@Nazwa,@Syntetyka,@Sprawozd,@Waluta,@TypJN,@Zlecenia,@ObiektEwid,@Rozrachunki,@FifoK,@Aktualizacja,@Uzytkownik)", cel);
                cmd.Parameters.AddWithValue("@UID", Guid.NewGuid());
                cmd.Parameters.AddWithValue("@JK", celJK);
                cmd.Parameters.AddWithValue("@RokObr", rokBO);
                foreach (string c in new[] { "Konto", "Nazwa", "Syntetyka", "Sprawozd", "Waluta", "TypJN", "Zlecenia", "ObiektEwid", "Rozrachunki", "FifoK" })
                {
                    // The type is given, so a NULL keeps the column's type on its way to the other database.
                    Type t = plan.Columns[c].DataType;
                    // bool, short and byte columns are sent as Bit, SmallInt and TinyInt; every
                    // other type goes as NVarChar.
                    cmd.Parameters.Add("@" + c, t == typeof(bool) ? SqlDbType.Bit : t == typeof(short) ? SqlDbType.SmallInt
                        : t == typeof(byte) ? SqlDbType.TinyInt : SqlDbType.NVarChar).Value = r[c];
                }
                // Each copied account gets a new UID, the current time and the login name, or an
                // empty string when there is none.
                cmd.Parameters.AddWithValue("@Aktualizacja", DateTime.Now);
                cmd.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName ?? string.Empty);
                // The count adds up the rows inserted.
                n += cmd.ExecuteNonQuery();
            }
            return n;
        }
    }
}
