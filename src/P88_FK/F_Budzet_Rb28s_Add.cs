/*
 * Describes one line of the Rb-28S report to the base dialog: table fktBudzet_WykWyd, report code,
 * captions for the eight value columns numbered 4 to 11, and the unit, period and line ID.
 */
namespace P88_FK
{
    /// <summary>A line of the Rb-28S report (fktBudzet_WykWyd) of F_Budzet_Rb28s.</summary>
    public class F_Budzet_Rb28s_Add : BudzetRbDialog
    {
        public F_Budzet_Rb28s_Add(short JK, string RokObr, string OkrSpr, long ID)
            : base("fktBudzet_WykWyd", "Rb-28S", new[] { "Plan (4)", "Zaangażowanie (5)", "Wydatki wykonane (6)", "Zobowiązania ogółem (7)",
                "Zobowiązania - lata ubiegłe (8)", "Zobowiązania - rok bieżący (9)", "Wydatki - fundusz sołecki (10)", "Wydatki - ponad rok budżetowy (11)" }, JK, OkrSpr, ID)
        {
            Name = "F_Budzet_Rb28s_Add";
        }
    }
}
