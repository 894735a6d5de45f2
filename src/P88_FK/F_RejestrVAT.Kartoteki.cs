/*
 * Opens the dialogs that add a counterparty or a currency rate, puts the new ID into the current
 * row drv and refreshes what depends on it. Nothing changes when a dialog is not confirmed with OK
 * or there is no current row.
 */
using System;
using System.Windows.Forms;
using TorsaTec;

namespace P88_FK
{
    // A new counterparty and a new currency rate (the dictionaries' dialogs).
    public partial class F_RejestrVAT
    {
        partial void DodajKlienta()
        {
            using (F_Klienci_Add frm = new F_Klienci_Add(-1))
            {
                if (frm.ShowDialog() != DialogResult.OK || drv == null) return;
                drv["IDKontrahenta"] = frm.CurrIDOdbiorcy;
                // Makes the bound controls show the new counterparty ID before Kontrahent runs.
                bs.ResetBindings(false);
                Kontrahent();
            }
        }

        partial void DodajKurs()
        {
            // The rate table's date, or today when none is set.
            DateTime dzien = dtpDataTabeli.Value is DateTime ? (DateTime)dtpDataTabeli.Value : DateTime.Today;
            using (F_Waluty_Kursy_Add frm = new F_Waluty_Kursy_Add(-1, dzien))
            {
                if (frm.ShowDialog() != DialogResult.OK || drv == null) return;
                drv["WskWaluty"] = frm.CurrID;
                KursyWalut();
            }
        }
    }
}
