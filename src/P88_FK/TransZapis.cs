using System;

namespace P88_FK
{
    /// <summary>
    /// One save of a transfer at a time (F_TransCz, F_TransCzCollect, F_TransKasaBank, F_TransSTW,
    /// F_TransBank; and of TorsaTec's F_Monity_AddAuto's reminders): a run lets clicks through with
    /// DoEvents, and a second Zapisz while it runs is ignored instead of making a second batch.
    /// </summary>
    sealed class TransZapis
    {
        bool _Trwa;

        public void Raz(Action zapis)
        {
            if (_Trwa) return;
            _Trwa = true;
            try { zapis(); }
            finally { _Trwa = false; }
        }
    }
}
