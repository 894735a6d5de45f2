using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using TorsaTec;

namespace P88_FK
{
    /// <summary>
    /// Transmisje > Import w formacie SYRORIX FakDekrety XML (faktury, dokumenty): each invoice or
    /// document of a P88XMLFakDekrety file (P88XML_DEK) with its postings (PozycjeDekretu) becomes
    /// a document of the batch dated its issue date; the postings carry the invoice's number,
    /// dates and payment.
    /// </summary>
    public class F_TransDekrety : TransImportXML
    {
        public F_TransDekrety(Guid UIDpaczki, short JK, string OkrSpr, string RokObr)
            : base("F_TransDekrety", "Import w formacie SYRORIX FakDekrety XML (faktury, dokumenty)", UIDpaczki, JK, OkrSpr, RokObr)
        {
        }

        protected override DataTable Czytaj(TextReader reader) { return CzytajFakDekrety(reader); }

        public static DataTable CzytajFakDekrety(TextReader reader)
        {
            P88XMLFakDekrety plik = Plik<P88XMLFakDekrety>(reader, p => p._kodFormularza?.KodSystemowy, "P88XML_DEK");
            DataTable dt = NowaTabela();
            foreach (P88XMLFakDekrety.Faktura f in plik.Faktury ?? new List<P88XMLFakDekrety.Faktura>())
            {
                string dok = string.IsNullOrEmpty(f.NrDokumentu) ? f.ID : f.NrDokumentu;
                if (f.PozycjeDekretu == null || f.PozycjeDekretu.Count == 0)
                    throw new FormatException("Dokument " + dok + " nie ma pozycji dekretu");
                foreach (P88XMLFakDekrety.PozycjaDekretu p in f.PozycjeDekretu)
                    Dodaj(dt, dok, f.DataWystawienia, p.Konto, Strona(p.Strona), p.Kwota, "KwotaW", string.IsNullOrEmpty(f.Waluta) ? null : (object)p.KwotaW,
                        "Tresc", p.TrescDekretu, "Faktura", f.NrDokumentu, "DataWystawienia", f.DataWystawienia, "DataSprzedazy", f.DataDostawy,
                        "SposobZaplaty", f.SposobZaplaty, "TerminZaplaty", f.TerminZaplaty);
            }
            return dt;
        }
    }
}
