using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace FRPrintingForm
{
    /// <summary>
    /// The data of the prints that the screens open with what they name (CurrGUID, CurrID, CurrJK,
    /// the rows of the run they have just made): a document or package, a transfer run, a
    /// financial statement, its layout, a multi-column statement.
    /// </summary>
    public partial class F_PrintFR : Form
    {
        /// <summary>The postings of the document CurrGUID (F_Dokumenty), or of every document of the package CurrGUID.</summary>
        private DataTable ZapisyDowodu(bool paczka)
        {
            Zapytanie q = new Zapytanie();
            q.W((paczka ? "p.UID = " : "d.UID = ") + q.P(CurrGUID));
            return q.Otworz("SELECT " + ZapisyKolumny + ZapisyFrom + q.Where + " ORDER BY d.NrDow, ds.Lp");
        }

        /// <summary>The documents of the RENRONEX-Obrót run CurrID (F_TransObrot) with the ledger document each became and its amount.</summary>
        private DataTable TransmisjaObrot()
        {
            Zapytanie q = new Zapytanie();
            return q.Otworz(@"SELECT s.NrMag, Rodzaj = CASE WHEN s.Lp = 1 THEN 'faktura' ELSE 'dokument' END, s.Faktura, d.NrDow,
                Kwota = (SELECT SUM(x.Kwota) FROM fktDowodyKsSzcz x WHERE x.UID_fktDowodyKs = d.UID AND x.Strona = 1)
                FROM fktTransObrot_wykS s LEFT OUTER JOIN fktDowodyKs d ON d.UID = s.UID_fktDowodyKs
                WHERE s.ID_wyk = " + q.P(CurrID) + " ORDER BY s.NrMag, s.Lp, s.ID");
        }

        /// <summary>The documents of the XML file that F_TransObrotXML has just taken (its #tblDok), with their ledger documents.</summary>
        private DataTable TransmisjaObrotXML()
        {
            return new Zapytanie().Otworz(@"SELECT t.Nr_Mag, t.Typ, t.NrDokum, t.DataWystawienia, t.NazwaKontr, t.Kwota, d.NrDow
                FROM #tblDok t LEFT OUTER JOIN fktDowodyKs d ON d.UID = t.UID_fktDowodyKs WHERE t.Tak > 0 ORDER BY t.Nr_Mag, t.ID");
        }

        /// <summary>The payments of the PEKAO COLLECT run CurrGUID (F_TransCzCollect) and what went to the ledger and to the rents.</summary>
        private DataTable TransmisjaCollect()
        {
            Zapytanie q = new Zapytanie();
            return q.Otworz(@"SELECT s.Lp, s.DataWplaty, s.Klient, s.NK, s.Kwota,
                KwotaFK = CASE WHEN s.UIDp_fk IS NULL THEN 0 ELSE s.Kwota END,
                KwotaCz = CASE WHEN s.UIDp_cz IS NULL THEN 0 ELSE ISNULL(s.Kwota, 0) - ISNULL(s.KwotaK, 0) END
                FROM fktTransmisjaBankCz_wykS s WHERE s.UIDwyk = " + q.P(CurrGUID) + " ORDER BY s.Lp");
        }

        /// <summary>
        /// A part of the financial statement as F_SprawozdaniaXML hands it (ObjectToPrint): a line
        /// for each position with its amounts of the current and the previous year (KwotaA,
        /// KwotaB), and one for each other value (texts, dates) in Wartosc.
        /// </summary>
        private static DataTable PozycjeObiektu(object obiekt)
        {
            DataTable dt = Tabela("Pozycja", "KwotaA:d", "KwotaB:d", "Wartosc");
            DodajPozycje(dt, "", obiekt);
            return dt;
        }

        private static void DodajPozycje(DataTable dt, string nazwa, object o)
        {
            if (o == null)
                return;
            Type t = o.GetType();
            if (o is string || o is System.Xml.XmlNode || !(o is IEnumerable) && (t.IsPrimitive || t.IsEnum || t.Namespace == "System"))
            {
                dt.Rows.Add(nazwa, null, null, o is System.Xml.XmlNode x ? x.InnerText : Convert.ToString(o));
                return;
            }
            if (o is IEnumerable lista)
            {
                foreach (object e in lista)
                    DodajPozycje(dt, nazwa, e);
                return;
            }
            PropertyInfo a = t.GetProperty("KwotaA"), b = t.GetProperty("KwotaB");
            if (a != null)
                dt.Rows.Add(nazwa, a.GetValue(o), b?.GetValue(o), null);
            foreach (PropertyInfo p in t.GetProperties())
            {
                // The ...Specified flags and the ...String texts that carry a value to the XML are not values of their own.
                if (p.GetIndexParameters().Length > 0 || p.Name.EndsWith("Specified") || (a != null && p.Name.StartsWith("Kwota"))
                    || p.Name.EndsWith("String") && t.GetProperty(p.Name.Substring(0, p.Name.Length - 6)) != null)
                    continue;
                DodajPozycje(dt, p.Name, p.GetValue(o));
            }
        }

        /// <summary>The lines of the calculated statement CurrGUID (F_SprawozdaniaXML), with the accounts of each line when konta.</summary>
        private DataTable PozycjeSprawozdania(bool konta)
        {
            Zapytanie q = new Zapytanie();
            return q.Otworz("SELECT ns.Lp, ns.Nazwa, ns.Kwota2, ns.Kwota1" + (konta ? ", k.Konto, NazwaKonta = k.Nazwa, KwotaKonta = k.Kwota2" : "")
                + " FROM fkrZest_ns ns" + (konta ? " LEFT OUTER JOIN fkrZest_nsk k ON k.UID_fkrZest_ns = ns.UID" : "")
                + " WHERE ns.UID_fkrZest_n = " + q.P(CurrGUID) + " ORDER BY ns.Lp" + (konta ? ", k.Konto" : ""));
        }

        /// <summary>
        /// The check of the balance sheet CurrGUID: each account's balance in the ledger at the
        /// statement's date against what the statement takes of it into the assets (lines before
        /// the Lp in tbPoziom) and the liabilities (the lines from there to the Lp in tbKwota).
        /// </summary>
        private DataTable ZgodnoscBilansu()
        {
            int bez = (int)Liczba(tbKwota.Text);
            Zapytanie q = new Zapytanie();
            string uid = q.P(CurrGUID), pasywa = q.P((int)Liczba(tbPoziom.Text));
            return q.Otworz(@"SELECT Konto = ISNULL(s.Konto, b.Konto), Nazwa = ISNULL(s.Nazwa, b.Nazwa), Saldo = ISNULL(s.Saldo, 0),
                Aktywa = ISNULL(b.Aktywa, 0), Pasywa = ISNULL(b.Pasywa, 0), Roznica = ISNULL(s.Saldo, 0) - ISNULL(b.Aktywa, 0) + ISNULL(b.Pasywa, 0)
                FROM (SELECT k.Konto, Nazwa = MAX(k.Nazwa), Aktywa = SUM(CASE WHEN ns.Lp < " + pasywa + @" THEN k.Kwota2 ELSE 0 END),
                        Pasywa = SUM(CASE WHEN ns.Lp < " + pasywa + @" THEN 0 ELSE k.Kwota2 END)
                    FROM fkrZest_nsk k INNER JOIN fkrZest_ns ns ON ns.UID = k.UID_fkrZest_ns
                    WHERE ns.UID_fkrZest_n = " + uid + " AND ns.Lp < " + q.P(bez > 0 ? bez : short.MaxValue) + @" GROUP BY k.Konto) b
                FULL OUTER JOIN (SELECT k.Konto, k.Nazwa, Saldo = SUM(CASE WHEN ds.Strona = 1 THEN ds.Kwota ELSE -ds.Kwota END)" + ZapisyFrom + @"
                    INNER JOIN fkrZest_n n ON n.JK = p.JK AND n.RokObr = k.RokObr
                    WHERE n.UID = " + uid + @" AND o.DataDo <= n.DataK AND k.Sprawozd = 0 AND (ISNULL(n.TylkoZatw, 0) = 0 OR p.DataZatw IS NOT NULL)
                      AND (ISNULL(n.BezBZ, 0) = 0 OR ISNULL(d.Typ, '') <> 'BZ')
                    GROUP BY k.Konto, k.Nazwa) s ON s.Konto = b.Konto
                ORDER BY 1");
        }

        /// <summary>The layout lines of statement CurrID of the unit and year (F_SprawozdaniaXML_Konstr) with their algorithms.</summary>
        private DataTable KonstrukcjaSprawozdania()
        {
            Zapytanie q = new Zapytanie();
            return q.Otworz("SELECT z.Lp, z.Lp1, z.Nazwa, z.Algorytm FROM fkrZest z WHERE z.JK = " + q.P(JK) + " AND z.RokObr = " + q.P(RokObr)
                + " AND z.Zestawienie = " + q.P(CurrID) + " ORDER BY z.Lp");
        }

        /// <summary>
        /// A multi-column statement by its cells: the template CurrGUID of the year with each
        /// cell's algorithm (F_ZestW_Def), or the calculation CurrGUID with each cell's amount (F_ZestW).
        /// </summary>
        private DataTable KomorkiSprDef(bool naliczenie)
        {
            Zapytanie q = new Zapytanie();
            if (!naliczenie)
                return q.Otworz(@"SELECT w.Wiersz, NazwaWiersza = w.Nazwa, k.Kolumna, NazwaKolumny = k.Nazwa, c.Algorytm
                    FROM fkrSprDef_Komorka c INNER JOIN fkrSprDef_Wiersz w ON w.UID = c.UID_Wiersz INNER JOIN fkrSprDef_Kolumna k ON k.UID = c.UID_Kolumna
                    WHERE w.UID_SprDef = " + q.P(CurrGUID) + " AND w.RokObr = " + q.P(RokObr) + " ORDER BY w.Wiersz, k.Kolumna");
            return q.Otworz(@"SELECT c.Wiersz, NazwaWiersza = w.Nazwa, c.Kolumna, NazwaKolumny = k.Nazwa, c.Kwota
                FROM fkrSprDef_NalKom c INNER JOIN fkrSprDef_Naliczenia n ON n.UID = c.UID_Naliczenia
                LEFT OUTER JOIN fkrSprDef_Wiersz w ON w.UID_SprDef = n.UID_fkrSprDef_Nazwa AND w.RokObr = n.RokObr AND w.Wiersz = c.Wiersz
                LEFT OUTER JOIN fkrSprDef_Kolumna k ON k.UID_SprDef = n.UID_fkrSprDef_Nazwa AND k.RokObr = n.RokObr AND k.Kolumna = c.Kolumna
                WHERE c.UID_Naliczenia = " + q.P(CurrGUID) + " ORDER BY c.Wiersz, c.Kolumna");
        }
    }
}
