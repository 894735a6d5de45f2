using System;
using System.Data;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
    // The balances and turnover of an account (the Kartoteki screen).
    public partial class F_Dokumenty
    {
        partial void StanyKonta()
        {
            string konto = bsDetail == null || bsDetail.Current == null ? string.Empty : Convert.ToString(((DataRowView)bsDetail.Current)["Konto"]);
            ShowChild(new F_StanyKonta(konto, _RokObr, _JK, _OkrSpr));
        }
    }
}
