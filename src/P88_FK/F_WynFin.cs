/*
 * Builds its whole layout in code and works on linked data sets: calculations for the unit and
 * fiscal year (dgMain), the lines of the selected calculation (dgN), the algorithm positions
 * (dgA), and the partners' shares (dgW) derived from the selected calculation. On Shown it loads
 * the reporting periods, the calculations and the positions. Moving in dgMain reloads the lines
 * and the partner grid. Nalicz turns the chosen period's account turnover into lines by evaluating
 * each position's algorithm with LiczAlgorytm and its Parser. Every add, edit or delete reloads
 * the affected grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
    /// <summary>
    /// Financial result of the unit for income tax (Sprawozdania > Podatek dochodowy > Wynik
    /// finansowy jednostki). The "Algorytmy" tab holds the unit's positions for the fiscal year
    /// (fktPodA, edited in F_WynFinAlg_Add): each is a revenue or a cost, balance or current-year
    /// correcting, with an algorithm over account figures such as "Ma(7*)-Wn(73*)". "Nalicz"
    /// works out every position for a reporting period into a calculation (fktPod with its lines
    /// fktPodN); correcting lines are added by hand (F_WynFin_Add1). The result is revenues less
    /// costs, shared out among the partners (fktWspolnicy) by their percentages.
    /// </summary>
    public class F_WynFin : Form
    {
        /// <summary>
        /// Unit and fiscal year are taken from the shared context once, when the form is created,
        /// and filter every query here.
        /// </summary>
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        private string _RokObr = CommonInfo.CurrentStringContext2;
        /// <summary>
        /// Calculation to select on first load; any value matching no row just leaves the first one
        /// selected.
        /// </summary>
        private readonly int _ID;
        private readonly FormSettingStore frmSettings;
        /// <summary>
        /// bs, bsN, bsA and their tables are replaced on every reload rather than refilled.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private BindingSource bsN = new BindingSource();
        private BindingSource bsA = new BindingSource();
        private BindingSource bsW = new BindingSource();
        private DataTable dt = new DataTable();
        private DataTable dtN = new DataTable();
        private DataTable dtA = new DataTable();
        private DataTable dtOkr = new DataTable();
        /// <summary>
        /// daN and daA are rebuilt by each load and only carry a DELETE command, used by DeleteN
        /// and DeleteA.
        /// </summary>
        private SqlDataAdapter daN;
        private SqlDataAdapter daA;
        private readonly TabControl SF = new TabControl();
        private readonly DataGridView dgMain = Siatka();
        private readonly DataGridView dgN = Siatka();
        private readonly DataGridView dgA = Siatka();
        private readonly DataGridView dgW = Siatka();
        private readonly ComboBox cbOkr = new ComboBox();
        private readonly CheckBox chZatw = new CheckBox();
        private readonly Label lWynik = new Label();

        public F_WynFin(int ID)
        {
            _ID = ID;
            Name = "F_WynFin";
            Text = "Wynik finansowy jednostki";
            ClientSize = new Size(1100, 700);
            KeyPreview = true;
            Font = new Font("Microsoft Sans Serif", 9F);

            TabPage tWynik = new TabPage("Wynik finansowy");
            TabPage tAlg = new TabPage("Algorytmy");
            SF.Dock = DockStyle.Fill;
            SF.TabPages.Add(tWynik);
            SF.TabPages.Add(tAlg);

            Panel pTop = new Panel { Dock = DockStyle.Top, Height = 36 };
            DialogPola.Etykieta(pTop, "Okres sprawozdawczy", 5, 8, 140);
            cbOkr.Location = new Point(150, 8);
            cbOkr.Size = new Size(140, 22);
            cbOkr.DropDownStyle = ComboBoxStyle.DropDownList;
            chZatw.Text = "tylko dokumenty zatwierdzone";
            chZatw.Location = new Point(305, 8);
            chZatw.Size = new Size(230, 22);
            Button btnNalicz = new Button { Text = "Nalicz", Location = new Point(545, 6), Size = new Size(90, 25) };
            btnNalicz.Click += (s, e) => Nalicz();
            lWynik.Location = new Point(650, 8);
            lWynik.Size = new Size(440, 22);
            lWynik.Font = new Font(Font, FontStyle.Bold);
            pTop.Controls.AddRange(new Control[] { cbOkr, chZatw, btnNalicz, lWynik });

            dgMain.Dock = DockStyle.Top;
            dgMain.Height = 170;
            Kolumna(dgMain, "OkrSpr", "Okres", 90, null);
            Kolumna(dgMain, "DataK", "Stan na dzień", 100, "dd-MM-yyyy");
            Kolumna(dgMain, "Przychody", "Przychody", 140, "N2");
            Kolumna(dgMain, "Koszty", "Koszty", 140, "N2");
            Kolumna(dgMain, "Wynik", "Wynik", 140, "N2");
            Kolumna(dgMain, "Uzytkownik", "Przez", 150, null);

            // The toolbar order is the order the buttons appear.
            ToolStrip tsN = Pasek(
                Przycisk("Dodaj korektę", (s, e) => AddEditN(true)),
                Przycisk("Popraw", (s, e) => AddEditN(false)),
                Przycisk("Usuń", (s, e) => DeleteN()),
                Przycisk("Usuń naliczenie", (s, e) => DeleteIt()),
                Przycisk("Eksport do CSV", (s, e) => CommonInfo.ExtractDatagridToCSV(dgN)),
                Przycisk("Zakończ", (s, e) => Close()));
            dgN.Dock = DockStyle.Fill;
            Kolumna(dgN, "Lp", "Lp", 50, null);
            Kolumna(dgN, "Nazwa", "Nazwa", 420, null);
            Kolumna(dgN, "TypN", "Typ", 170, null);
            Kolumna(dgN, "TypPKN", "Przychody / koszty", 120, null);
            Kolumna(dgN, "Kwota", "Kwota", 140, "N2");
            dgN.DoubleClick += (s, e) => AddEditN(false);

            dgW.Dock = DockStyle.Bottom;
            dgW.Height = 130;
            Kolumna(dgW, "Nr", "Nr", 50, null);
            Kolumna(dgW, "Nazwisko", "Wspólnik", 300, null);
            Kolumna(dgW, "Imie", "Imię", 150, null);
            Kolumna(dgW, "ProcentU", "Udział (%)", 90, "N2");
            Kolumna(dgW, "Dochod", "Przypada", 140, "N2");

            // Docking is laid out from the last added control back, so pTop sits at the top with
            // dgMain under it, dgW goes to the bottom, tsN sits above the lines and dgN fills the
            // rest; another order changes the stacking.
            tWynik.Controls.Add(dgN);
            tWynik.Controls.Add(tsN);
            tWynik.Controls.Add(dgW);
            tWynik.Controls.Add(dgMain);
            tWynik.Controls.Add(pTop);

            ToolStrip tsA = Pasek(
                Przycisk("Dodaj", (s, e) => AddEditA(true)),
                Przycisk("Popraw", (s, e) => AddEditA(false)),
                Przycisk("Usuń", (s, e) => DeleteA()),
                Przycisk("Eksport do CSV", (s, e) => CommonInfo.ExtractDatagridToCSV(dgA)),
                Przycisk("Zakończ", (s, e) => Close()));
            dgA.Dock = DockStyle.Fill;
            Kolumna(dgA, "Lp", "Lp", 50, null);
            Kolumna(dgA, "Nazwa", "Nazwa", 330, null);
            Kolumna(dgA, "TypN", "Typ", 170, null);
            Kolumna(dgA, "TypPKN", "Przychody / koszty", 120, null);
            Kolumna(dgA, "Algorytm", "Algorytm", 400, null);
            dgA.DoubleClick += (s, e) => AddEditA(false);
            // Same rule: tsA is added last, so it docks at the top and dgA fills below it.
            tAlg.Controls.Add(dgA);
            tAlg.Controls.Add(tsA);

            Controls.Add(SF);
            frmSettings = new FormSettingStore(Name);
            Shown += F_WynFin_Shown;
            KeyDown += F_WynFin_KeyDown;
            // Pairs with ApplySettings in the Shown handler, so the layout is restored and saved
            // around each use.
            FormClosed += (s, e) => frmSettings.SaveSettings(this);
        }

        #region Wygląd

        /// <summary>
        /// Columns are never generated, so a grid shows only what Kolumna adds; editing happens
        /// only in the dialogs.
        /// </summary>
        private static DataGridView Siatka()
        {
            DataGridView g = new DataGridView
            {
                AutoGenerateColumns = false,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                RowHeadersWidth = 25
            };
            CommonInfo.DataGridDoubleBuffered(g, true);
            return g;
        }

        /// <summary>
        /// Columns bind by name to the query columns. Format "N2" also right-aligns cell and
        /// header, and the column is named "dgc" plus the data column.
        /// </summary>
        private static void Kolumna(DataGridView g, string column, string header, int width, string format)
        {
            DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn { DataPropertyName = column, HeaderText = header, Name = "dgc" + column, Width = width };
            if (format != null)
            {
                c.DefaultCellStyle.Format = format;
                if (format == "N2")
                {
                    c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
            }
            g.Columns.Add(c);
        }

        private static ToolStripButton Przycisk(string text, EventHandler click)
        {
            ToolStripButton b = new ToolStripButton(text) { DisplayStyle = ToolStripItemDisplayStyle.Text };
            b.Click += click;
            return b;
        }

        private static ToolStrip Pasek(params ToolStripItem[] items)
        {
            ToolStrip t = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
            t.Items.AddRange(items);
            return t;
        }

        #endregion

        /// <summary>
        /// Runs after the form is on screen. Settings are applied before the data arrives, and the
        /// calculations and positions are loaded only once the period list exists.
        /// </summary>
        private void F_WynFin_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            // Takes the periods whose end date falls inside the fiscal year with symbol _RokObr,
            // newest first, so the combo starts on the latest period.
            using (SqlDataAdapter da = new SqlDataAdapter(@"SELECT o.Symbol, o.DataOd, o.DataDo FROM fksOkresySpraw o
                INNER JOIN tblOkresySpraw r ON o.DataDo BETWEEN r.DataOd AND r.DataDo
                WHERE r.Symbol=@RokObr ORDER BY o.DataDo DESC", CommonInfo.Conn))
            {
                da.SelectCommand.Parameters.AddWithValue("@RokObr", _RokObr ?? string.Empty);
                try { da.Fill(dtOkr); }
                catch (SqlException ex) { CommonInfo.SQLErrorHandlerMsg(ex); }
            }
            cbOkr.DisplayMember = "Symbol";
            cbOkr.ValueMember = "Symbol";
            cbOkr.DataSource = dtOkr;
            Text = "Wynik finansowy jednostki " + _JK.ToString() + "   rok obrotowy: " + _RokObr;
            LoadData(_ID);
            LoadA(-1);
        }

        #region Naliczenia

        /// <summary>
        /// Rebuilds the calculation list and reselects ID when it is found; through LoadN this also
        /// refreshes the lines and the partner shares.
        /// </summary>
        private void LoadData(int ID)
        {
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                // Revenues are the sum of lines with TypPK 1 and costs of lines with TypPK 0; a
                // calculation with no lines gets 0 for both.
                SqlCommand c = new SqlCommand(@"SELECT p.*,
                    Przychody=(SELECT IsNull(SUM(Kwota),0) FROM fktPodN n WHERE n.ID_fktPod=p.ID AND n.TypPK=1),
                    Koszty=(SELECT IsNull(SUM(Kwota),0) FROM fktPodN n WHERE n.ID_fktPod=p.ID AND n.TypPK=0)
                    FROM fktPod p WHERE p.JK=@JK AND p.RokObr=@RokObr ORDER BY p.DataK DESC", CommonInfo.Conn);
                c.Parameters.AddWithValue("@JK", _JK);
                c.Parameters.AddWithValue("@RokObr", _RokObr ?? string.Empty);
                using (SqlDataAdapter da = new SqlDataAdapter(c))
                    da.Fill(dt);
                // Wynik is worked out here rather than in SQL; for example 150000.00 revenues and
                // 120500.50 costs give 29499.50.
                dt.Columns.Add("Wynik", typeof(decimal));
                foreach (DataRow r in dt.Rows)
                    r["Wynik"] = (decimal)r["Przychody"] - (decimal)r["Koszty"];
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            bs.DataSource = dt;
            dgMain.DataSource = bs;
            if (ID > -1)
            {
                int p = bs.Find("ID", ID);
                if (p >= 0) bs.Position = p;
            }
            // Attached after Position is set, so the first load runs LoadN explicitly; each new bs
            // carries only its own handler.
            bs.CurrentChanged += (s, e) => LoadN(-1);
            LoadN(-1);
        }

        /// <summary>
        /// -1 when the source has no current row; used as an ID, -1 matches no record.
        /// </summary>
        private int CurrID(BindingSource b)
        {
            return b.Current == null ? -1 : Convert.ToInt32(((DataRowView)b.Current)["ID"]);
        }

        /// <summary>
        /// Lines come ordered by Typ then Lp, so worked-out lines come before the hand-made
        /// correcting ones.
        /// </summary>
        private void LoadN(int ID)
        {
            bsN = new BindingSource();
            dtN = new DataTable();
            try
            {
                // TypN maps 1 and 2 to their names and any other Typ to plain correcting; TypPKN
                // treats anything but 1 as costs.
                SqlCommand c = new SqlCommand(@"SELECT *, TypN=CASE Typ WHEN 1 THEN 'bilansowe' WHEN 2 THEN 'korygujące rok bieżący' ELSE 'korygujące' END,
                    TypPKN=CASE WHEN TypPK=1 THEN 'przychody' ELSE 'koszty' END
                    FROM fktPodN WHERE ID_fktPod=@ID ORDER BY Typ, Lp", CommonInfo.Conn);
                c.Parameters.AddWithValue("@ID", CurrID(bs));
                daN = new SqlDataAdapter(c);
                daN.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                SqlCommand del = new SqlCommand("DELETE FROM fktPodN WHERE ID=@ID", CommonInfo.Conn);
                DialogPola.Par(del, "ID", SqlDbType.Int);
                daN.DeleteCommand = del;
                daN.Fill(dtN);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            bsN.DataSource = dtN;
            dgN.DataSource = bsN;
            if (ID > -1)
            {
                int p = bsN.Find("ID", ID);
                if (p >= 0) bsN.Position = p;
            }
            // The partner grid depends on the current calculation, so it is refreshed together
            // with the lines.
            Wspolnicy();
        }

        /// <summary>
        /// Shows the result of the current calculation and each partner's part of it.
        /// </summary>
        private void Wspolnicy()
        {
            // With no calculation selected the shares are worked out from 0 and the label stays
            // empty.
            decimal wynik = bs.Current == null ? 0m : (decimal)((DataRowView)bs.Current)["Wynik"];
            lWynik.Text = bs.Current == null ? string.Empty : "Wynik finansowy: " + wynik.ToString("N2");
            DataTable dtW = new DataTable();
            try
            {
                SqlCommand c = new SqlCommand("SELECT Nr, Nazwisko, Imie, ProcentU FROM fktWspolnicy WHERE JK=@JK ORDER BY Nr", CommonInfo.Conn);
                c.Parameters.AddWithValue("@JK", _JK);
                using (SqlDataAdapter da = new SqlDataAdapter(c))
                    da.Fill(dtW);
                dtW.Columns.Add("Dochod", typeof(decimal));
                foreach (DataRow r in dtW.Rows)
                    r["Dochod"] = UdzialWspolnika(wynik, r["ProcentU"] == DBNull.Value ? 0m : Convert.ToDecimal(r["ProcentU"]));
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            bsW = new BindingSource { DataSource = dtW };
            dgW.DataSource = bsW;
        }

        /// <summary>
        /// A partner's part of the result: the result times the share, rounded to grosze.
        /// </summary>
        public static decimal UdzialWspolnika(decimal wynik, decimal procent)
        {
            // For example 100.01 at 50% is 50.005, which rounds to 50.01, and -100.01 gives
            // -50.01.
            return Math.Round(wynik * procent / 100m, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Works out every algorithm position for the chosen period into a calculation of that
        /// period. A calculation already made for the period keeps its hand-made correcting lines
        /// (Typ 3) and gets the worked-out lines anew.
        /// </summary>
        private void Nalicz()
        {
            // The period decides the turnover read and the calculation written, so nothing runs
            // without one.
            if (cbOkr.SelectedValue == null)
            {
                MessageBox.Show("Wybierz okres sprawozdawczy", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The work stops when this rights check returns true; AddEditN, DeleteN, DeleteIt,
            // AddEditA and DeleteA make the same check.
            if (CommonInfo.LoginHasAppsRights("C", true, false)) return;
            string okrSpr = (string)cbOkr.SelectedValue;
            // The period's end date becomes the calculation's DataK.
            DateTime dataDo = (DateTime)((DataRowView)cbOkr.SelectedItem)["DataDo"];
            F_ProgressForm pf = new F_ProgressForm { HideProgressBar = true, StepMsg = "Naliczanie okresu " + okrSpr, InfoMsg = "Wynik finansowy jednostki" };
            pf.Show();
            // Lets the progress form paint before the long work blocks the UI thread.
            Application.DoEvents();
            // Stays -1 if an SQL error comes before the calculation exists, so the reload at the
            // end then selects nothing in particular.
            int ID = -1;
            try
            {
                // The turnover of the accounts for the period (fk_ObrotyKont); a synthetic account
                // repeats its analytic ones, so only the analytic ones are summed.
                DataTable obroty = Ksiegowanie.Salda(CommonInfo.Conn, _JK, _RokObr, okrSpr, chZatw.Checked);
                foreach (DataRow r in obroty.Select("Syntetyka = true"))
                    r.Delete();
                // Delete only marks the synthetic rows; AcceptChanges removes them, so Funkcja
                // never reads a deleted row.
                obroty.AcceptChanges();
                DataTable alg = new DataTable();
                SqlCommand ca = new SqlCommand("SELECT * FROM fktPodA WHERE JK=@JK AND RokObr=@RokObr ORDER BY Lp", CommonInfo.Conn);
                ca.Parameters.AddWithValue("@JK", _JK);
                ca.Parameters.AddWithValue("@RokObr", _RokObr ?? string.Empty);
                using (SqlDataAdapter da = new SqlDataAdapter(ca))
                    da.Fill(alg);

                // One calculation per unit, year and period; a null result means none exists yet,
                // so one is inserted and its ID read back by the same key.
                object o = SlownikiSql.Scalar("SELECT ID FROM fktPod WHERE JK=@JK AND RokObr=@RokObr AND OkrSpr=@OkrSpr", "@JK", _JK, "@RokObr", _RokObr, "@OkrSpr", okrSpr);
                if (o == null)
                {
                    SlownikiSql.Execute(@"INSERT INTO fktPod (JK,RokObr,OkrSpr,DataK,TylkoZatw,Aktualizacja,Uzytkownik)
                        VALUES (@JK,@RokObr,@OkrSpr,@DataK,@TylkoZatw,@Aktualizacja,@Uzytkownik)",
                        "@JK", _JK, "@RokObr", _RokObr, "@OkrSpr", okrSpr, "@DataK", dataDo, "@TylkoZatw", chZatw.Checked,
                        "@Aktualizacja", DateTime.Now, "@Uzytkownik", CommonInfo.LoginName);
                    o = SlownikiSql.Scalar("SELECT ID FROM fktPod WHERE JK=@JK AND RokObr=@RokObr AND OkrSpr=@OkrSpr", "@JK", _JK, "@RokObr", _RokObr, "@OkrSpr", okrSpr);
                }
                else
                {
                    SlownikiSql.Execute("UPDATE fktPod SET DataK=@DataK, TylkoZatw=@TylkoZatw, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE ID=@ID",
                        "@DataK", dataDo, "@TylkoZatw", chZatw.Checked, "@Aktualizacja", DateTime.Now, "@Uzytkownik", CommonInfo.LoginName, "@ID", o);
                    // Clears the worked-out lines (Typ 1 and 2) before they are written again; the
                    // Typ 3 correcting lines stay.
                    SlownikiSql.Execute("DELETE FROM fktPodN WHERE ID_fktPod=@ID AND Typ<3", "@ID", o);
                }
                ID = Convert.ToInt32(o);
                // Each position gives one line carrying its Lp, Typ, TypPK and Nazwa and the
                // amount its algorithm yields.
                foreach (DataRow a in alg.Rows)
                {
                    decimal kwota;
                    try
                    {
                        kwota = LiczAlgorytm(a["Algorytm"] as string ?? string.Empty, obroty);
                    }
                    catch (FormatException ex)
                    {
                        MessageBox.Show("Pozycja " + Convert.ToString(a["Lp"]) + ": " + ex.Message, "Błędny algorytm", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        kwota = 0m;
                    }
                    SlownikiSql.Execute(@"INSERT INTO fktPodN (ID_fktPod,Lp,Typ,TypPK,Nazwa,Kwota,Aktualizacja,Uzytkownik)
                        VALUES (@ID,@Lp,@Typ,@TypPK,@Nazwa,@Kwota,@Aktualizacja,@Uzytkownik)",
                        "@ID", ID, "@Lp", a["Lp"], "@Typ", a["Typ"], "@TypPK", a["TypPK"], "@Nazwa", a["Nazwa"], "@Kwota", kwota,
                        "@Aktualizacja", DateTime.Now, "@Uzytkownik", CommonInfo.LoginName);
                }
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
            finally
            {
                // The progress form closes whether the work succeeded or not.
                pf.Close();
            }
            LoadData(ID);
        }

        /// <summary>
        /// Works out one algorithm over the account figures (columns Konto, WnO, MaO, WnN, MaN):
        /// WnO/MaO are the period's Wn/Ma turnover, WnN/MaN the turnover from the opening balance,
        /// SaldoWn/SaldoMa the debit/credit balances of the matching accounts, each summed over the
        /// accounts that match the mask (* or % any characters, ? or _ one character, a mask with
        /// neither matches the accounts it begins). Numbers and + - * / ( ) may join them; an empty
        /// algorithm gives 0. A malformed algorithm raises FormatException.
        /// </summary>
        public static decimal LiczAlgorytm(string algorytm, DataTable obroty)
        {
            // The constructor skips leading spaces, so an empty or all-space algorithm is already
            // at the end and gives 0.
            Parser p = new Parser(algorytm ?? string.Empty, obroty);
            if (p.Koniec) return 0m;
            decimal w = p.Wyrazenie();
            // Text left after a complete expression is an error; the reported position counts from
            // 1.
            if (!p.Koniec) throw new FormatException("nieoczekiwany znak w pozycji " + (p.Pozycja + 1).ToString());
            // For example "Ma(7*)-Wn(73*)" is read as a function, a minus and a function, and the
            // difference is rounded to grosze.
            return Math.Round(w, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Sums one figure over the matching accounts. The balances are taken per account, so 201
        /// with Wn 500 and Ma 200 plus 202 with Wn 100 and Ma 400 gives SaldoWn(20*) = 300 and
        /// SaldoMa(20*) = 300, not a net 0.
        /// </summary>
        private static decimal Funkcja(string nazwa, string maska, DataTable obroty)
        {
            Regex r = MaskaKonta(maska);
            decimal s = 0m;
            foreach (DataRow k in obroty.Rows)
            {
                if (!r.IsMatch(Convert.ToString(k["Konto"]))) continue;
                decimal wnO = Kw(k, "WnO"), maO = Kw(k, "MaO"), wn = Kw(k, "WnN"), ma = Kw(k, "MaN");
                // Function names ignore case, so "ma", "Ma" and "MA" are the same.
                switch (nazwa.ToUpperInvariant())
                {
                    case "WNO": s += wnO; break;
                    case "MAO": s += maO; break;
                    case "WN": s += wn; break;
                    case "MA": s += ma; break;
                    case "SALDOWN": s += Math.Max(wn - ma, 0m); break;
                    case "SALDOMA": s += Math.Max(ma - wn, 0m); break;
                    default: throw new FormatException("nieznana funkcja " + nazwa);
                }
            }
            return s;
        }

        private static decimal Kw(DataRow r, string c)
        {
            // A null amount counts as 0.
            return r[c] == DBNull.Value ? 0m : Convert.ToDecimal(r[c]);
        }

        /// <summary>
        /// After Escape, "\*" and "\?" stand for the escaped wildcards, while % and _ are left as
        /// they are by Escape and are replaced directly.
        /// </summary>
        private static Regex MaskaKonta(string maska)
        {
            maska = maska.Trim();
            bool wzor = maska.IndexOfAny(new[] { '*', '%', '?', '_' }) >= 0;
            string re = Regex.Escape(maska).Replace("\\*", ".*").Replace("%", ".*").Replace("\\?", ".").Replace("_", ".");
            // Only a mask with a wildcard is anchored at the end: "73" matches 730 and 731-01,
            // "4?1" matches 401 and 411 but not 4011, and matching ignores case.
            return new Regex("^" + re + (wzor ? "$" : ""), RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// Recursive-descent reading of an algorithm: sums of products of factors, a factor being
        /// a number, a function of an account mask, a bracketed expression or a signed factor.
        /// </summary>
        private sealed class Parser
        {
            private readonly string s;
            private readonly DataTable obroty;
            /// <summary>
            /// Index of the next unread character; after each token the parser also skips the
            /// spaces that follow it.
            /// </summary>
            public int Pozycja;

            public Parser(string tekst, DataTable o) { s = tekst; obroty = o; Spacje(); }

            public bool Koniec { get { return Pozycja >= s.Length; } }

            private void Spacje() { while (Pozycja < s.Length && char.IsWhiteSpace(s[Pozycja])) Pozycja++; }

            /// <summary>
            /// Consumes c and the spaces after it only when c is next, so the callers can test for
            /// operators in turn.
            /// </summary>
            private bool Jest(char c)
            {
                if (Pozycja < s.Length && s[Pozycja] == c) { Pozycja++; Spacje(); return true; }
                return false;
            }

            /// <summary>
            /// Handles + and - left to right, so "10-2-3" is 5, and leaves * and / to Iloczyn so
            /// they bind tighter.
            /// </summary>
            public decimal Wyrazenie()
            {
                decimal w = Iloczyn();
                while (true)
                {
                    if (Jest('+')) w += Iloczyn();
                    else if (Jest('-')) w -= Iloczyn();
                    else return w;
                }
            }

            private decimal Iloczyn()
            {
                decimal w = Czynnik();
                while (true)
                {
                    if (Jest('*')) w *= Czynnik();
                    else if (Jest('/'))
                    {
                        decimal d = Czynnik();
                        // Dividing by zero gives 0 instead of an exception, so "Wn(7*)/0" is 0.
                        w = d == 0m ? 0m : w / d;
                    }
                    else return w;
                }
            }

            private decimal Czynnik()
            {
                // A leading sign applies to one factor, so "-2*3" is (-2)*3 and "--5" is 5.
                if (Jest('-')) return -Czynnik();
                if (Jest('+')) return Czynnik();
                if (Jest('('))
                {
                    decimal w = Wyrazenie();
                    if (!Jest(')')) throw new FormatException("brak nawiasu zamykającego");
                    return w;
                }
                int start = Pozycja;
                if (Pozycja < s.Length && (char.IsDigit(s[Pozycja]) || s[Pozycja] == '.' || s[Pozycja] == ','))
                {
                    while (Pozycja < s.Length && (char.IsDigit(s[Pozycja]) || s[Pozycja] == '.' || s[Pozycja] == ',')) Pozycja++;
                    // A comma counts as a decimal point, so "1,5" is 1.5; text such as "1.2.3"
                    // makes Parse throw a FormatException, which reaches Nalicz like the parser's
                    // own errors.
                    decimal liczba = decimal.Parse(s.Substring(start, Pozycja - start).Replace(',', '.'), CultureInfo.InvariantCulture);
                    Spacje();
                    return liczba;
                }
                while (Pozycja < s.Length && char.IsLetter(s[Pozycja])) Pozycja++;
                if (Pozycja == start) throw new FormatException("oczekiwana liczba lub funkcja w pozycji " + (start + 1).ToString());
                string nazwa = s.Substring(start, Pozycja - start);
                Spacje();
                if (!Jest('(')) throw new FormatException("po " + nazwa + " oczekiwany nawias");
                // The mask is raw text up to the next ")", not an expression, so a mask cannot
                // contain ")".
                int z = s.IndexOf(')', Pozycja);
                if (z < 0) throw new FormatException("brak nawiasu zamykającego");
                string maska = s.Substring(Pozycja, z - Pozycja);
                Pozycja = z + 1;
                Spacje();
                return Funkcja(nazwa, maska, obroty);
            }
        }

        /// <summary>
        /// A correcting line needs a selected calculation, and editing also needs a selected line;
        /// after OK everything is reloaded so the totals include the change.
        /// </summary>
        private void AddEditN(bool addNew)
        {
            if (CommonInfo.LoginHasAppsRights("C", true, false)) return;
            if (bs.Current == null) return;
            int ID = -1;
            if (!addNew)
            {
                if (bsN.Current == null) return;
                ID = CurrID(bsN);
            }
            using (F_WynFin_Add1 f = new F_WynFin_Add1(CurrID(bs), ID))
            {
                if (f.ShowDialog() == DialogResult.OK)
                    LoadData(CurrID(bs));
            }
        }

        private void DeleteN()
        {
            if (CommonInfo.LoginHasAppsRights("C", true, false)) return;
            if (bsN.Current == null) return;
            if (MessageBox.Show("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                // RemoveCurrent only marks the row deleted; daN.Update then sends its DELETE with
                // the row's ID.
                bsN.RemoveCurrent();
                bsN.EndEdit();
                daN.Update(dtN);
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
            // Reloading the calculations refreshes the revenue, cost and result totals after the
            // line is gone.
            LoadData(CurrID(bs));
        }

        private void DeleteIt()
        {
            if (CommonInfo.LoginHasAppsRights("C", true, false)) return;
            if (bs.Current == null) return;
            if (MessageBox.Show("Czy na pewno chcesz usunąć naliczenie okresu " + Convert.ToString(((DataRowView)bs.Current)["OkrSpr"]) + " ?", "Uwaga!!!",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                // The lines go first, then the calculation row they point at through ID_fktPod.
                SlownikiSql.Execute("DELETE FROM fktPodN WHERE ID_fktPod=@ID", "@ID", CurrID(bs));
                SlownikiSql.Execute("DELETE FROM fktPod WHERE ID=@ID", "@ID", CurrID(bs));
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
            LoadData(-1);
        }

        #endregion

        #region Algorytmy

        /// <summary>
        /// Positions only know Typ 2 (current-year correcting) or anything else, shown as balance.
        /// </summary>
        private void LoadA(int ID)
        {
            bsA = new BindingSource();
            dtA = new DataTable();
            try
            {
                SqlCommand c = new SqlCommand(@"SELECT *, TypN=CASE WHEN Typ=2 THEN 'korygujące rok bieżący' ELSE 'bilansowe' END,
                    TypPKN=CASE WHEN TypPK=1 THEN 'przychody' ELSE 'koszty' END
                    FROM fktPodA WHERE JK=@JK AND RokObr=@RokObr ORDER BY Lp", CommonInfo.Conn);
                c.Parameters.AddWithValue("@JK", _JK);
                c.Parameters.AddWithValue("@RokObr", _RokObr ?? string.Empty);
                daA = new SqlDataAdapter(c);
                daA.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                SqlCommand del = new SqlCommand("DELETE FROM fktPodA WHERE ID=@ID", CommonInfo.Conn);
                DialogPola.Par(del, "ID", SqlDbType.Int);
                daA.DeleteCommand = del;
                daA.Fill(dtA);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            bsA.DataSource = dtA;
            dgA.DataSource = bsA;
            if (ID > -1)
            {
                int p = bsA.Find("ID", ID);
                if (p >= 0) bsA.Position = p;
            }
        }

        private void AddEditA(bool addNew)
        {
            if (CommonInfo.LoginHasAppsRights("C", true, false)) return;
            int ID = -1;
            if (!addNew)
            {
                if (bsA.Current == null) return;
                ID = CurrID(bsA);
            }
            using (F_WynFinAlg_Add f = new F_WynFinAlg_Add(_JK, _RokObr, ID))
            {
                if (f.ShowDialog() == DialogResult.OK)
                    LoadA(ID);
            }
        }

        private void DeleteA()
        {
            if (CommonInfo.LoginHasAppsRights("C", true, false)) return;
            if (bsA.Current == null) return;
            if (MessageBox.Show("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                bsA.RemoveCurrent();
                bsA.EndEdit();
                daA.Update(dtA);
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
            LoadA(-1);
        }

        #endregion

        /// <summary>
        /// Insert, Edit and Delete act on the tab in view: index 1 is Algorytmy and any other index
        /// is the calculations tab.
        /// </summary>
        private void F_WynFin_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
            {
                bool alg = SF.SelectedIndex == 1;
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit: Close(); break;
                    case Accelerators.Insert: if (alg) AddEditA(true); else AddEditN(true); break;
                    case Accelerators.Edit: if (alg) AddEditA(false); else AddEditN(false); break;
                    case Accelerators.Delete: if (alg) DeleteA(); else DeleteN(); break;
                    // Refresh reloads both tabs and keeps the selected calculation and position.
                    case Accelerators.Refresh: LoadData(CurrID(bs)); LoadA(CurrID(bsA)); break;
                }
                e.Handled = true;
            }
        }
    }
}
