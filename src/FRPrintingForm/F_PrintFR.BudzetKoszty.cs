using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace FRPrintingForm
{
    /// <summary>
    /// The data of the reports that the budget, controlling and building-cost screens open: the
    /// plan of the year (F_Budzet_Plan), the Rb reports of a period as their screens worked them
    /// out (F_Budzet_Rb27s, _Rb27zz, _Rb28s), the plan and execution of a controlling statement
    /// (F_ContrP, F_ContrW), the costs on buildings (F_KosztyBud), the groups of buildings
    /// (F_KosztyB_G) and the cost symbols (F_KosztyB_K).
    /// </summary>
    public partial class F_PrintFR : Form
    {
        /// <summary>The special-funds choice (cbPokaz2) and the task of the budget reports, on the plan or report lines b.</summary>
        private void SrodkiIZadanie(Zapytanie q)
        {
            if (cbPokaz2.SelectedIndex == 0) q.W("ISNULL(b.SP, 0) = 0");
            if (cbPokaz2.SelectedIndex == 1) q.W("b.SP = 1");
            if (tbZadanie.Text.Trim().Length > 0) q.W("b.Zadanie = " + q.P(tbZadanie.Text.Trim()));
        }

        /// <summary>The plan lines of the year, incomes, expenses or both, with each line's accounts when asked (chTak1).</summary>
        private DataTable BudzetPlan()
        {
            Zapytanie q = new Zapytanie();
            q.W("b.JK = " + q.P(JK));
            q.W("b.RokObr = " + q.P(RokObr));
            if (cbPokaz1.SelectedIndex == 0 || cbPokaz1.SelectedIndex == 1) q.W("b.DW = " + q.P(cbPokaz1.SelectedIndex));
            SrodkiIZadanie(q);
            string konta = chTak1.Checked
                ? "k.Konto, WM = CASE WHEN k.Strona = 1 THEN 'Wn' ELSE 'Ma' END FROM fktBudzet_Plan b LEFT OUTER JOIN fktBudzet_Konta k ON k.UID_fktBudzet_Plan = b.UID"
                : "Konto = '', WM = '' FROM fktBudzet_Plan b";
            return q.Otworz("SELECT DW = CASE WHEN b.DW = 0 THEN 'Dochody' ELSE 'Wydatki' END, b.Dzial, b.Rozdzial, b.Paragraf, b.Nazwa, b.Zadanie, b.Kwota, "
                + konta + q.Where + " ORDER BY b.DW, b.Dzial, b.Rozdzial, b.Paragraf" + (chTak1.Checked ? ", k.Konto" : ""));
        }

        /// <summary>The lines of the Rb report of the chosen period as its screen worked them out and corrected them (Rb-50 prints those of Rb-28S).</summary>
        private DataTable BudzetRb()
        {
            string okres = Wybrane(cbOkres);
            if (okres == null)
            {
                Brak("Wybierz okres sprawozdawczy.");
                return null;
            }
            string tabela = _iNrZest == zest.fk_Rb_27s ? "fktBudzet_WykDoch" : _iNrZest == zest.fk_Rb_27zz ? "fktBudzet_27zz" : "fktBudzet_WykWyd";
            Zapytanie q = new Zapytanie();
            q.W("b.JK = " + q.P(JK));
            q.W("b.OkrSpr = " + q.P(okres));
            SrodkiIZadanie(q);
            return q.Otworz("SELECT b.* FROM " + tabela + " b" + q.Where + " ORDER BY b.Dzial, b.Rozdzial, b.Paragraf");
        }

        /// <summary>
        /// The lines of controlling statement CurrID in the year with each period's plan, correction,
        /// execution and its percentage of plan and correction (the n-th period of the year is
        /// column n of fkrZest_p); fk_ControllingWO only the chosen period.
        /// </summary>
        private DataTable Controlling()
        {
            string wybrany = Wybrane(cbOkres);
            if (_iNrZest == zest.fk_ControllingWO && wybrany == null)
            {
                Brak("Wybierz okres sprawozdawczy.");
                return null;
            }
            Zapytanie q = new Zapytanie();
            var okresy = q.Otworz("SELECT Symbol FROM fksOkresySpraw WHERE dbo.FK_OkrRokObr(Symbol) = " + q.P(RokObr) + " ORDER BY DataOd")
                .Rows.Cast<DataRow>().Select(r => Convert.ToString(r["Symbol"])).Take(18).ToList();
            q = new Zapytanie();
            DataTable linie = q.Otworz("SELECT z.Lp, z.Nazwa, p.* FROM fkrZest z LEFT OUTER JOIN fkrZest_p p ON p.UID_fkrZest = z.UID WHERE z.JK = "
                + q.P(JK) + " AND z.Zestawienie = " + q.P(CurrID) + " AND z.RokObr = " + q.P(RokObr) + " ORDER BY z.Lp");
            Func<object, decimal> kwota = v => v == DBNull.Value ? 0m : Convert.ToDecimal(v);
            DataTable dt = Tabela("Lp", "Nazwa", "Okres", "Plan:d", "Korekta:d", "Wykonanie:d", "Procent:d");
            foreach (DataRow l in linie.Rows)
                for (int n = 1; n <= okresy.Count; n++)
                {
                    if (_iNrZest == zest.fk_ControllingWO && okresy[n - 1] != wybrany)
                        continue;
                    decimal plan = kwota(l["P" + n]) + kwota(l["K" + n]), wykonanie = kwota(l["W" + n]);
                    dt.Rows.Add(l["Lp"], l["Nazwa"], okresy[n - 1], kwota(l["P" + n]), kwota(l["K" + n]), wykonanie, plan != 0 ? Math.Round(wykonanie * 100m / plan, 2) : 0m);
                }
            return dt;
        }

        /// <summary>
        /// The costs on buildings of the unit (F_KosztyBud's list) in the chosen period and booking
        /// dates, of the accounts, cost symbol and building asked for: each in the chosen order
        /// (fk_KosztyBud_Szcz) or summed by building or by cost (fk_KosztyBud_Sum).
        /// </summary>
        private DataTable KosztyBud()
        {
            Zapytanie q = new Zapytanie();
            WarunkiPodstawowe(q, cbPokaz1);
            string okres = Wybrane(cbOkres);
            if (okres != null) q.W("p.OkrSpr = " + q.P(okres));
            if (Data(dtpDataOd1).HasValue) q.W("d.DataKs >= " + q.P(Data(dtpDataOd1).Value));
            if (Data(dtpDataDo1).HasValue) q.W("d.DataKs <= " + q.P(Data(dtpDataDo1).Value));
            q.W(Maski(q, "k.Konto", tbKontoOd.Text));
            q.W(Maski(q, "r.KosztB", tbKosztBud.Text));
            if (tbBud.Text.Trim().Length > 0) q.W("b.NrEwid = " + q.P(tbBud.Text.Trim()));
            string sql = P88_FK.F_KosztyBud.Koszty + q.Where;
            if (_iNrZest == zest.fk_KosztyBud_Szcz)
                return q.Otworz(sql + " ORDER BY " + new[] { "b.NrEwid, r.KosztB", "r.KosztB, b.NrEwid", "b.NrEwid, k.Konto, r.KosztB", "k.Konto, b.NrEwid, r.KosztB" }[Math.Max(cbPokaz2.SelectedIndex, 0)] + ", d.DataKs");
            string[] grupa = cbPokaz2.SelectedIndex == 1 ? new[] { "x.KosztB", "x.Nazwa" } : new[] { "x.NrEwid", "x.Adres" };
            return q.Otworz("SELECT Symbol = " + grupa[0] + ", Nazwa = " + grupa[1] + ", KwotaNetto = SUM(x.KwotaNetto), KwotaVat = SUM(x.KwotaVat) FROM (" + sql + ") x GROUP BY "
                + grupa[0] + ", " + grupa[1] + " ORDER BY " + grupa[0]);
        }

        /// <summary>
        /// The postings of the period on accounts with a cost on buildings, or split over buildings,
        /// whose amount the split does not make up: net postings (SposobB) against the net parts,
        /// the others against net and VAT.
        /// </summary>
        private DataTable KosztyBudKontrola()
        {
            Zapytanie q = new Zapytanie();
            WarunkiPodstawowe(q, null);
            string okres = Wybrane(cbOkres);
            if (okres != null) q.W("p.OkrSpr = " + q.P(okres));
            q.W("ISNULL(k.KosztB, '') <> '' OR r.UID IS NOT NULL");
            DataTable dt = q.Otworz(@"SELECT k.Konto, k.KosztB, p.OkrSpr, d.NrDow, d.DataKs, ds.Tresc, KwotaDekretu = ds.Kwota,
                Rozksiegowano = SUM(CASE WHEN r.UID IS NULL THEN 0 WHEN k.SposobB = 1 THEN r.KwotaNetto ELSE r.KwotaNetto + ISNULL(r.KwotaVat, 0) END)"
                + ZapisyFrom + " LEFT OUTER JOIN fktRozksiegowanieB r ON r.UID_fktDowodyKsSzcz = ds.UID" + q.Where
                + " GROUP BY ds.UID, k.Konto, k.KosztB, p.OkrSpr, d.NrDow, d.DataKs, ds.Tresc, ds.Kwota ORDER BY k.Konto, d.DataKs, d.NrDow");
            dt.Columns.Add("Roznica", typeof(decimal));
            foreach (DataRow r in dt.Rows)
            {
                r["Roznica"] = Convert.ToDecimal(r["KwotaDekretu"]) - Convert.ToDecimal(r["Rozksiegowano"]);
                if ((decimal)r["Roznica"] == 0)
                    r.Delete();
            }
            dt.AcceptChanges();
            return dt;
        }

        /// <summary>
        /// The groups of buildings with the measures of their buildings summed (fk_KosztyB_G, and
        /// fk_KosztyB_BG with "Tylko podsumowanie"), or each building of the chosen group, all
        /// groups when none is chosen (fk_KosztyB_BG); the areas only when asked (chPuste).
        /// </summary>
        private DataTable KosztyBGrupy()
        {
            Zapytanie q = new Zapytanie();
            string grupa = _iNrZest == zest.fk_KosztyB_BG ? Wybrane(cbWyb1) : null;
            if (grupa != null) q.W("gr.Grupa = " + q.P(grupa));
            const string from = @" FROM fksRozksiegowanieB_G gr LEFT OUTER JOIN fksRozksiegowanieB_GS g ON g.Grupa = gr.Grupa
                LEFT OUTER JOIN cztBudynki b ON b.UID = g.UID_Budynku";
            DataTable dt = _iNrZest == zest.fk_KosztyB_G || chTak1.Checked
                ? q.Otworz(@"SELECT gr.Grupa, NazwaGrupy = gr.Nazwa, NrEwid = '', Adres = '', PowUzytkowa = SUM(g.PowUzytkowa), PowUzGm = SUM(g.PowUzGm),
                    PowMieszkalna = SUM(g.PowMieszkalna), PowOgrzewcza = SUM(g.PowOgrzewcza), IleMieszkancow = SUM(g.IleMieszkancow)" + from + q.Where
                    + " GROUP BY gr.Grupa, gr.Nazwa ORDER BY gr.Grupa")
                : q.Otworz(@"SELECT gr.Grupa, NazwaGrupy = gr.Nazwa, b.NrEwid, Adres = RTRIM(ISNULL(b.Miasto, '')) + ', ' + RTRIM(ISNULL(b.Ulica, '')) + ' ' + ISNULL(b.NrDomu, ''),
                    g.PowUzytkowa, g.PowUzGm, g.PowMieszkalna, g.PowOgrzewcza, g.IleMieszkancow" + from + q.Where + " ORDER BY gr.Grupa, b.NrEwid");
            if (!chPuste.Checked)
                foreach (DataRow r in dt.Rows)
                    foreach (string pow in new[] { "PowUzytkowa", "PowUzGm", "PowMieszkalna", "PowOgrzewcza" })
                        r[pow] = DBNull.Value;
            return dt;
        }

        /// <summary>The cost symbols on buildings with the way each is split and by what measure (as F_KosztyB_K_Add names them).</summary>
        private DataTable KosztyBKoszty()
        {
            DataTable dt = new Zapytanie().Otworz("SELECT KosztB, Nazwa, Typ, Typ1, Vat, Aktualny = CASE WHEN ISNULL(Aktualny, 1) = 1 THEN 'T' ELSE 'N' END FROM fksRozksiegowanieB ORDER BY KosztB");
            dt.Columns.Add("Rozksiegowanie");
            dt.Columns.Add("Miara");
            foreach (DataRow r in dt.Rows)
            {
                r["Rozksiegowanie"] = P88_FK.F_KosztyB_K_Add.Sposoby[r["Typ"] == DBNull.Value ? 0 : Convert.ToInt32(r["Typ"])];
                r["Miara"] = P88_FK.F_KosztyB_K_Add.Miary[r["Typ1"] == DBNull.Value ? 0 : Convert.ToInt32(r["Typ1"]) + 1];
            }
            return dt;
        }
    }
}
