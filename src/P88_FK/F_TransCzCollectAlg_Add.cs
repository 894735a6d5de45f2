using System;
using System.Collections.Generic;

namespace P88_FK
{
    /// <summary>
    /// Adds or edits one rule of the PEKAO COLLECT rent import (fktTransmisjaBankCz_Alg): a
    /// customer number gives the posting's account, side and text, and the rent's region,
    /// decision and text. Opened by F_TransCzCollectAlg with the row's UID (Guid.Empty adds).
    /// </summary>
    public class F_TransCzCollectAlg_Add : TransEdycja
    {
        public F_TransCzCollectAlg_Add(F_TransCzCollectAlg fTransAlg, Int16 JK, String RokObr, Guid UIDPoz)
            : base("F_TransCzCollectAlg_Add", "Czynsze wg PEKAO COLLECT - algorytm   dodawanie / edycja", "fktTransmisjaBankCz_Alg", UIDPoz,
                  new Dictionary<string, object> { { "JK", JK } },
                  new TransPole("Lp", "Lp", 'N', 80),
                  new TransPole("SymbolKlienta", "Numer klienta", 'T', 200),
                  new TransPole("KontoFK", "Konto", 'T', 200),
                  new TransPole("StronaFK", "Strona", 'S'),
                  new TransPole("TrescFK", "Treść dekretu"),
                  new TransPole("RejonCz", "Rejon", 'T', 120),
                  new TransPole("DecyzjaCz", "Decyzja", 'T', 120),
                  new TransPole("TrescCz", "Treść"))
        {
        }
    }
}
