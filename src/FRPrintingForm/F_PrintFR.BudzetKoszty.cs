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
    }
}
