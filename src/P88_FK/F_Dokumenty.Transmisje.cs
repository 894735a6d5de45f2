using System;
using System.Windows.Forms;

namespace P88_FK
{
    // The transfers into this package (the Transmisje screens).
    public partial class F_Dokumenty
    {
        /// <summary>0 bank statements, 1 RENRONEX-Obrót, 2 its XML, 3 SYRORIX FakDekrety XML.</summary>
        partial void Transmisja(int rodzaj)
        {
            if (_Blokada) return;
            Form frm;
            switch (rodzaj)
            {
                case 0: frm = new F_TransBank(_UID, _JK, _OkrSpr, _RokObr); break;
                case 1: frm = new F_TransObrot(_UID, _JK, _OkrSpr, _RokObr); break;
                case 2: frm = new F_TransObrotXML(_UID, _JK, _OkrSpr, _RokObr); break;
                default: frm = new F_TransDekrety(_UID, _JK, _OkrSpr, _RokObr); break;
            }
            ShowChild(frm);
        }
    }
}
