using System;

namespace P88_FK
{
    /// <summary>
    /// A line of the Rb-27S report (fktBudzet_WykDoch) of F_Budzet_Rb27s; from 2022 (the period
    /// starting dOD) the report has no column 8, as the list hides it.
    /// </summary>
    public class F_Budzet_Rb27s_Add : BudzetRbDialog
    {
        public F_Budzet_Rb27s_Add(short JK, string RokObr, string OkrSpr, DateTime dOD, long ID)
            : base("fktBudzet_WykDoch", "Rb-27S", new[] { "Plan (4)", "Należności (5)", "Potrącenia (6)", "Dochody wykonane (7)", "Dochody otrzymane (8)",
                "Saldo końcowe - należności (9)", "- w tym netto (10)", "Nadpłaty (11)", "(12)", "(13)", "(14)", "(15)" }, JK, OkrSpr, ID)
        {
            Name = "F_Budzet_Rb27s_Add";
            if (dOD.Year >= 2022) Ukryj(8);
        }
    }
}
