using System;
using System.Data;

namespace P88_FK
{
    /// <summary>
    /// The currencies of an account (a synthetic one with its analytic accounts) to the end of the
    /// period, opening balance included: for each currency its Wn, Ma and balance in the currency
    /// and in złoty. F_StanyKonta and F_Rozrachunki_Obroty open it for a concrete period; an open
    /// window is pointed at another account with Ustaw.
    /// </summary>
    public class F_WalutyKonta : F_ZapisyKonta
    {
        public F_WalutyKonta(string Konto, string RokObr, string OkrSpr, short JK)
            : base(Konto, RokObr, OkrSpr, JK)
        {
        }

        protected override string[] Kolumny => new string[] { "Waluta|Waluta|60", "WnW|Wn (waluta)|120|N2", "MaW|Ma (waluta)|120|N2",
            "SaldoW|Saldo (waluta)|120|N2", "Wn|Wn (zł)|120|N2", "Ma|Ma (zł)|120|N2", "Saldo|Saldo (zł)|120|N2" };

        protected override string Zapytanie => @"SELECT Waluta=w.IDWaluty,
                WnW=SUM(CASE WHEN ds.Strona=1 THEN ISNULL(ds.KwotaW,0) ELSE 0 END), MaW=SUM(CASE WHEN ds.Strona=1 THEN 0 ELSE ISNULL(ds.KwotaW,0) END),
                SaldoW=SUM(CASE WHEN ds.Strona=1 THEN ISNULL(ds.KwotaW,0) ELSE -ISNULL(ds.KwotaW,0) END),
                Wn=SUM(CASE WHEN ds.Strona=1 THEN ds.Kwota ELSE 0 END), Ma=SUM(CASE WHEN ds.Strona=1 THEN 0 ELSE ds.Kwota END),
                Saldo=SUM(CASE WHEN ds.Strona=1 THEN ds.Kwota ELSE -ds.Kwota END)
            FROM fktDowodyKsSzcz ds
            INNER JOIN tslKursyWalut w ON w.ID=ds.WskWaluty
            INNER JOIN fktPlanKont k ON k.UID=ds.UID_fktPlanKont
            INNER JOIN fktDowodyKs d ON d.UID=ds.UID_fktDowodyKs
            INNER JOIN fktPaczki p ON p.UID=d.UID_fktPaczki
            INNER JOIN fksOkresySpraw o ON o.Symbol=p.OkrSpr
            WHERE k.JK=@JK AND k.RokObr=@RokObr AND (k.Konto=@Konto OR k.Konto LIKE @Konto+'-%')
              AND (@OkrSpr='' OR o.DataDo<=(SELECT DataDo FROM fksOkresySpraw WHERE Symbol=@OkrSpr))
            GROUP BY w.IDWaluty ORDER BY w.IDWaluty";

        protected override string Tytul => "Waluty konta";

        protected override string Suma()
        {
            decimal saldo = 0;
            foreach (DataRow r in dt.Rows)
            {
                saldo += Convert.ToDecimal(r["Saldo"]);
            }
            return string.Format("Saldo w złotych: {0:N2}", saldo);
        }
    }
}
