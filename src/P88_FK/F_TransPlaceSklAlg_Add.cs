using System;
using System.Collections.Generic;

namespace P88_FK
{
    /// <summary>
    /// Adds or edits one rule of the payroll components import (kdsAlgorytmyTransSkl, Typ 1) of
    /// the payroll unit JKKapla: a component is posted on Konto/Strona and its counter-entry on
    /// KontoS/StronaS. Opened by F_TransPlaceSklAlg with the row's UID (Guid.Empty adds).
    /// </summary>
    public class F_TransPlaceSklAlg_Add : TransEdycja
    {
        public F_TransPlaceSklAlg_Add(Int16 JK, Int16 JKKapla, string RokObr, Guid UID)
            : base("F_TransPlaceSklAlg_Add", "Algorytm transmisji składników płac   dodawanie / edycja", "kdsAlgorytmyTransSkl", UID,
                  new Dictionary<string, object> { { "JK", JKKapla }, { "Typ", (byte)1 } },
                  new TransPole("Lp", "Lp", 'N', 80),
                  new TransPole("Skladnik", "Składnik płac", 'T', 120),
                  new TransPole("Konto", "Konto", 'T', 200),
                  new TransPole("Strona", "Strona", 'S'),
                  new TransPole("Opis", "Opis"),
                  new TransPole("OE", "Obiekt ewidencyjny", 'T', 150),
                  new TransPole("KontoS", "Konto przeciwstawne", 'T', 200),
                  new TransPole("StronaS", "Strona przeciwstawna", 'S'),
                  new TransPole("OpisS", "Opis przeciwstawny"))
        {
        }
    }
}
