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
    }
}
