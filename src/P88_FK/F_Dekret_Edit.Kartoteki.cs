using System;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
    // The chart of accounts and an account's turnover (the Kartoteki screens).
    public partial class F_Dekret_Edit
    {
        partial void PlanKont()
        {
            Form frm = new F_JK_PlanKont(_JK, _RokObr, string.Empty);
            frm.ShowDialog();
            if (tbKonto.TextLength > 0) Konto(tbKonto.Text);
        }

        partial void ObrotyKonta()
        {
            using (Form frm = new F_StanyKonta(tbKonto.Text.Trim(), _RokObr, _JK))
                frm.ShowDialog();
        }
    }
}
