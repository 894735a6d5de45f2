/*
 * Opens the dialogs that add a counterparty or a currency rate. Only when a dialog closes with OK
 * does its new id go back into the form: the counterparty id goes into _IDKontr before Partnerzy
 * runs, and the rate id goes to Kurs.
 */
using System;
using System.Windows.Forms;
using TorsaTec;

namespace P88_FK
{
    // A new counterparty and a new currency rate (the dictionaries' dialogs).
    public partial class F_Dekret_Edit
    {
        partial void DodajKontrahenta()
        {
            using (F_Klienci_Add frm = new F_Klienci_Add(-1))
            {
                if (frm.ShowDialog() != DialogResult.OK) return;
                _IDKontr = frm.CurrIDOdbiorcy;
                Partnerzy();
            }
        }

        partial void DodajKurs()
        {
            // Today is used when the table-date picker holds no date.
            DateTime dzien = dtpDataTabeli.Value is DateTime ? (DateTime)dtpDataTabeli.Value : DateTime.Today;
            using (F_Waluty_Kursy_Add frm = new F_Waluty_Kursy_Add(-1, dzien))
            {
                if (frm.ShowDialog() != DialogResult.OK) return;
                Kurs(frm.CurrID);
            }
        }
    }
}
