using System.Collections.Generic;

namespace P88_FK
{
    /// <summary>
    /// Rules of the rent import from RENRONEX-Czynsze (fktTransmisjaCzynsze_alg) of a unit: a rent
    /// record of a kind (Typ 1 charges, 2 payments, 3 invoices) and component is posted on
    /// Konto/Strona with its counter-entry on KontoS/StronaS, as the payroll components are
    /// (F_TransPlaceSklAlg).
    /// </summary>
    public class F_TransCz_Alg : TransLista
    {
        public F_TransCz_Alg(short JK)
            : base("F_TransCz_Alg", "Algorytmy transmisji z RENRONEX-Czynsze", "fktTransmisjaCzynsze_alg", "JK=@JK",
                  new Dictionary<string, object> { { "JK", JK } },
                  new TransPole("Lp", "Lp", 'N', 60),
                  new TransPole("Typ", "Rodzaj (1 wymiary, 2 wpłaty, 3 faktury)", 'N', 80),
                  new TransPole("Skladnik", "Składnik czynszu", 'T', 120),
                  new TransPole("Konto", "Konto", 'T', 150),
                  new TransPole("Strona", "Strona", 'S', 60),
                  new TransPole("KontoS", "Konto przeciwstawne", 'T', 150),
                  new TransPole("StronaS", "Strona przeciwstawna", 'S', 60),
                  new TransPole("Tresc", "Treść dekretu", 'T', 250))
        {
        }
    }
}
