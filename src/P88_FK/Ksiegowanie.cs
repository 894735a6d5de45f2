using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using lanroVio;

// The tests reach the rules of the closing jobs (the split, the choice of accounts) directly.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("P88_FK.Tests")]

namespace P88_FK
{
    /// <summary>One posting line: the account, its side, the amount, the text and the OE.</summary>
    internal sealed class Dekret
    {
        public string Konto;
        public bool Wn;
        public decimal Kwota;
        public string Tresc;
        public string OE;

        public Dekret(string konto, bool wn, decimal kwota, string tresc, string oe = null)
        {
            Konto = konto;
            Wn = wn;
            Kwota = kwota;
            Tresc = tresc;
            OE = oe;
        }
    }

    /// <summary>
    /// What the month settlement, the closing of accounts and the closing of the year share: the
    /// balances of the accounts and the posting of their result as one package with one document.
    /// </summary>
    internal static class Ksiegowanie
    {
        /// <summary>
        /// The balances of the unit's accounts for the period (fk_ObrotyKont): BO, period, to date
        /// and the balance, one row per account. An empty period means the whole year.
        /// </summary>
        internal static DataTable Salda(SqlConnection conn, short jk, string rokObr, string okrSpr, bool zatw, string maska = "")
        {
            SqlCommand cmd = new SqlCommand("exec fk_ObrotyKont @JK,@RokObr,@OkrSpr,@Zatw,@Maska", conn);
            cmd.Parameters.AddWithValue("@JK", jk);
            cmd.Parameters.AddWithValue("@RokObr", rokObr ?? string.Empty);
            cmd.Parameters.AddWithValue("@OkrSpr", okrSpr ?? string.Empty);
            cmd.Parameters.AddWithValue("@Zatw", zatw ? 1 : 0);
            cmd.Parameters.AddWithValue("@Maska", maska ?? string.Empty);
            DataTable dt = new DataTable();
            new SqlDataAdapter(cmd).Fill(dt);
            return dt;
        }

        /// <summary>
        /// Splits an amount by weights, each share kwota * weight / podstawa rounded to the grosz.
        /// When the weights add up to podstawa (100 for percentages, their sum for proportions)
        /// the last share takes the rounding remainder, so the shares add up to the amount.
        /// </summary>
        internal static decimal[] Podziel(decimal kwota, IList<decimal> wagi, decimal podstawa)
        {
            decimal[] wynik = new decimal[wagi.Count];
            if (podstawa == 0 || wagi.Count == 0)
            {
                return wynik;
            }
            for (int i = 0; i < wagi.Count; i++)
            {
                wynik[i] = Math.Round(kwota * wagi[i] / podstawa, 2, MidpointRounding.AwayFromZero);
            }
            if (wagi.Sum() == podstawa)
            {
                wynik[wagi.Count - 1] += kwota - wynik.Sum();
            }
            return wynik;
        }

        /// <summary>
        /// Posts the lines as one package of the unit and period with one document of the given
        /// type, and returns the package number. Lines of zero are left out and a negative amount
        /// goes to the other side. Every account must be in the unit's chart of the year. Nothing is
        /// written when there are no lines (0 comes back).
        /// </summary>
        internal static int Zaksieguj(SqlConnection conn, short jk, string rokObr, string okrSpr, string opis, string typ,
            DateTime dataKs, bool bo, IEnumerable<Dekret> dekrety)
        {
            List<Dekret> linie = dekrety.Where(d => d.Kwota != 0).ToList();
            if (linie.Count == 0)
            {
                return 0;
            }
            SqlTransaction tr = conn.BeginTransaction();
            try
            {
                Guid uidP = Guid.NewGuid();
                Guid uidD = Guid.NewGuid();
                SqlCommand cmd = new SqlCommand(@"INSERT INTO fktPaczki (UID, JK, OkrSpr, DataOtwarcia, Opis, BO, Uzytkownik)
                    VALUES (@UID, @JK, @OkrSpr, @Data, @Opis, @BO, @Uzytkownik)", conn, tr);
                cmd.Parameters.AddWithValue("@UID", uidP);
                cmd.Parameters.AddWithValue("@JK", jk);
                cmd.Parameters.AddWithValue("@OkrSpr", okrSpr);
                cmd.Parameters.AddWithValue("@Data", DateTime.Now.Date);
                cmd.Parameters.AddWithValue("@Opis", opis);
                cmd.Parameters.AddWithValue("@BO", bo);
                cmd.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName ?? string.Empty);
                cmd.ExecuteNonQuery();

                cmd = new SqlCommand(@"INSERT INTO fktDowodyKs (UID, UID_fktPaczki, DataOperacji, Typ, DataDow, NrDow, DataKs, Uzytkownik)
                    VALUES (@UID, @UIDp, @Data, @Typ, @Data, @NrDow, @Data, @Uzytkownik)", conn, tr);
                cmd.Parameters.AddWithValue("@UID", uidD);
                cmd.Parameters.AddWithValue("@UIDp", uidP);
                cmd.Parameters.AddWithValue("@Data", dataKs.Date);
                cmd.Parameters.AddWithValue("@Typ", typ);
                cmd.Parameters.AddWithValue("@NrDow", typ + "/" + okrSpr);
                cmd.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName ?? string.Empty);
                cmd.ExecuteNonQuery();

                foreach (Dekret d in linie)
                {
                    SqlCommand k = new SqlCommand("SELECT UID FROM fktPlanKont WHERE JK=@JK AND RokObr=@RokObr AND Konto=@Konto", conn, tr);
                    k.Parameters.AddWithValue("@JK", jk);
                    k.Parameters.AddWithValue("@RokObr", rokObr);
                    k.Parameters.AddWithValue("@Konto", d.Konto ?? string.Empty);
                    object uidK = k.ExecuteScalar();
                    if (uidK == null || uidK == DBNull.Value)
                    {
                        throw new InvalidOperationException("Nie ma konta " + d.Konto + " w planie kont JK " + jk + " roku " + rokObr);
                    }
                    cmd = new SqlCommand(@"INSERT INTO fktDowodyKsSzcz (UID, UID_fktDowodyKs, UID_fktPlanKont, Strona, Tresc, Kwota, OE)
                        VALUES (@UID, @UIDd, @UIDk, @Strona, @Tresc, @Kwota, @OE)", conn, tr);
                    cmd.Parameters.AddWithValue("@UID", Guid.NewGuid());
                    cmd.Parameters.AddWithValue("@UIDd", uidD);
                    cmd.Parameters.AddWithValue("@UIDk", (Guid)uidK);
                    cmd.Parameters.AddWithValue("@Strona", d.Kwota > 0 ? d.Wn : !d.Wn);
                    cmd.Parameters.AddWithValue("@Tresc", (object)d.Tresc ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@Kwota", Math.Abs(d.Kwota));
                    cmd.Parameters.AddWithValue("@OE", string.IsNullOrEmpty(d.OE) ? (object)DBNull.Value : d.OE);
                    cmd.ExecuteNonQuery();
                }
                cmd = new SqlCommand("SELECT NrPaczki FROM fktPaczki WHERE UID=@UID", conn, tr);
                cmd.Parameters.AddWithValue("@UID", uidP);
                int nr = Convert.ToInt32(cmd.ExecuteScalar());
                tr.Commit();
                return nr;
            }
            catch
            {
                tr.Rollback();
                throw;
            }
        }
    }
}
