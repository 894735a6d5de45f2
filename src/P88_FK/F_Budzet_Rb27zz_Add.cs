/*
 * Describes one line of the Rb-27ZZ report to the base dialog: table fktBudzet_27zz, report code,
 * captions for the eight value columns numbered 4 to 11, and the unit, period and line ID.
 */
namespace P88_FK
{
    /// <summary>A line of the Rb-27ZZ report (fktBudzet_27zz) of F_Budzet_Rb27zz.</summary>
    public class F_Budzet_Rb27zz_Add : BudzetRbDialog
    {
        public F_Budzet_Rb27zz_Add(short JK, string RokObr, string OkrSpr, long ID)
            : base("fktBudzet_27zz", "Rb-27ZZ", new[] { "Plan (4)", "Należności (5)", "Dochody wykonane ogółem (6)", "- w tym potrącone przez jedn.ter. (7)",
                "Dochody przekazane (8)", "Saldo końcowe - należności (9)", "- w tym zaległości (10)", "Saldo końcowe - nadpłaty (11)" }, JK, OkrSpr, ID)
        {
            Name = "F_Budzet_Rb27zz_Add";
        }
    }
}
