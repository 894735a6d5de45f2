namespace P88_FK
{
    /// <summary>
    /// The statement-format dialog of F_BankiW. F_ParBanki_Add needs F_TransBank.ParMT940, which
    /// the transfers part writes; until it is in the build this file stays out with it, and
    /// F_BankiW hides the add and edit buttons of the formats.
    /// </summary>
    public partial class F_BankiW
    {
        partial void ParBankiDostepne(ref bool dostepne)
        {
            dostepne = true;
        }

        partial void EdytujSposob(int ID, ref int zapisany)
        {
            using (F_ParBanki_Add f = new F_ParBanki_Add(_JK, ID))
            {
                if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK) zapisany = f.CurrID;
            }
        }
    }
}
