using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using TorsaTec;

namespace P88_FK
{
    /// <summary>
    /// Transmisje > Import w formacie RENRONEX-KASA-Bank: each report of the cash or bank register
    /// of a P88XMLKasaBank file (P88XML_KASABANK) becomes a document dated the report's last day;
    /// a position is posted on its account and side, and against it on the register's account
    /// (KontoKsieg), with its counterpart or employee.
    /// </summary>
    public class F_TransKasaBankXML : TransImportXML
    {
        public F_TransKasaBankXML(Guid UIDpaczki, short JK, string OkrSpr, string RokObr)
            : base("F_TransKasaBankXML", "Import w formacie RENRONEX-KASA-Bank", UIDpaczki, JK, OkrSpr, RokObr)
        {
        }

        protected override DataTable Czytaj(TextReader reader) { return CzytajKasaBank(reader); }

        public static DataTable CzytajKasaBank(TextReader reader)
        {
            P88XMLKasaBank plik = Plik<P88XMLKasaBank>(reader, p => p.kodFormularza?.KodSystemowy, "P88XML_KASABANK");
            if (plik.rejestr == null || string.IsNullOrEmpty(plik.rejestr.KontoKsieg))
                throw new FormatException("Brak rejestru lub jego konta księgowego (KontoKsieg)");
            DataTable dt = NowaTabela();
            foreach (P88XMLKasaBank.Raport rap in plik.rejestr.Raporty ?? new List<P88XMLKasaBank.Raport>())
                foreach (P88XMLKasaBank.PozycjaRaportu p in rap.Pozycje ?? new List<P88XMLKasaBank.PozycjaRaportu>())
                {
                    if (p.Strona > 1) throw new FormatException("Raport " + rap.NrRej + ", pozycja " + p.Lp + ": niepoprawna strona " + p.Strona);
                    string tresc = ((p.NrDokKas ?? "") + " " + (p.OpisOperacji ?? "")).Trim();
                    object kontr = p.Kontrahent == null ? null : (object)p.Kontrahent.ID, eto = p.Pracownik == null ? null : (object)p.Pracownik.NrETO;
                    Dodaj(dt, rap.NrRej, rap.DataDo, p.Konto, p.Strona, p.Kwota, "Tresc", tresc, "IDKontrahenta", kontr, "NrETO", eto,
                        "Faktura", p.NrDokumentu, "DataWystawienia", p.DataDokumentu, "DataZaplaty", p.DataOperacji);
                    Dodaj(dt, rap.NrRej, rap.DataDo, plik.rejestr.KontoKsieg, (byte)(1 - p.Strona), p.Kwota, "Tresc", tresc, "DataZaplaty", p.DataOperacji);
                }
            return dt;
        }
    }
}
