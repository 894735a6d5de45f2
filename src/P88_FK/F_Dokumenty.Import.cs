using System;
using System.Data;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
    // Postings read by F_ImportDekret (from Excel or a CSV file).
    public partial class F_Dokumenty
    {
        /// <summary>
        /// Adds the imported postings to the current document. Each row names its account (Konto)
        /// and side (Strona: Wn/Ma or 1/0); the other posting columns it has (Kwota, Tresc, KwotaW,
        /// OE, Faktura, IDKontrahenta, dates, ...) are taken as they are. Rows whose account is not
        /// in the plan are left out and counted.
        /// </summary>
        partial void ImportDekretow()
        {
            Guid uidd = CurrentDoc();
            if (_Blokada || uidd == Guid.Empty) return;
            DataTable t;
            using (F_ImportDekret frm = new F_ImportDekret())
            {
                if (frm.ShowDialog() != DialogResult.OK || frm.Dekrety == null) return;
                t = frm.Dekrety;
            }
            string[] kolumny = { "Tresc", "Kwota", "KwotaW", "OE", "Faktura", "IDKontrahenta", "IDUrzedu", "ROR", "DataWystawienia", "DataSprzedazy",
                "TerminZaplaty", "SposobZaplaty", "DataZaplaty", "Zlecenie", "Ilosc" };
            int pominiete = 0;
            foreach (DataRow r in t.Rows)
            {
                object uidk = t.Columns.Contains("Konto") ? DokumentySql.Value("SELECT UID FROM fktPlanKont WHERE JK=@p0 AND RokObr=@p1 AND Konto=@p2",
                    _JK, _RokObr, Convert.ToString(r["Konto"]).Trim()) : null;
                if (!(uidk is Guid)) { pominiete++; continue; }
                string s = t.Columns.Contains("Strona") ? Convert.ToString(r["Strona"]).Trim().ToUpperInvariant() : "WN";
                string lista = "UID,UID_fktDowodyKs,UID_fktPlanKont,Strona,Aktualizacja,Uzytkownik", wartosci = "@p0,@p1,@p2,@p3,getdate(),@p4";
                System.Collections.Generic.List<object> v = new System.Collections.Generic.List<object> { Guid.NewGuid(), uidd, (Guid)uidk, !(s == "MA" || s == "0"), CommonInfo.LoginName };
                foreach (string k in kolumny)
                    if (t.Columns.Contains(k) && r[k] != DBNull.Value)
                    {
                        lista += "," + k;
                        wartosci += ",@p" + v.Count;
                        v.Add(r[k]);
                    }
                DokumentySql.Execute("INSERT INTO fktDowodyKsSzcz (" + lista + ") VALUES (" + wartosci + ")", v.ToArray());
            }
            if (pominiete > 0)
                MessageBox.Show("Pominięto dekretów bez konta w planie kont: " + pominiete, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            LoadData(uidd, true);
        }
    }
}
