using System;
using System.Data;
using System.IO;
using TorsaTec;

namespace P88_FK
{
    /// <summary>
    /// Transmisje > Import w formacie SYRORIX-Dekrety XML: a P88XMLDekrety file (P88XML_DEKRETY)
    /// holds the postings of one document for the period OkresOd - OkresDo; they become one
    /// document of the batch dated OkresDo.
    /// </summary>
    public class F_TransDekretyPodst : TransImportXML
    {
        public F_TransDekretyPodst(Guid UIDpaczki, short JK, string OkrSpr, string RokObr)
            : base("F_TransDekretyPodst", "Import w formacie SYRORIX-Dekrety XML", UIDpaczki, JK, OkrSpr, RokObr)
        {
        }

        protected override DataTable Czytaj(TextReader reader) { return CzytajDekrety(reader); }

        public static DataTable CzytajDekrety(TextReader reader)
        {
            P88XMLDekrety plik = Plik<P88XMLDekrety>(reader, p => p._kodFormularza?.KodSystemowy, "P88XML_DEKRETY");
            DataTable dt = NowaTabela();
            string dok = plik.OkresOd.ToString("yyyy-MM-dd") + " - " + plik.OkresDo.ToString("yyyy-MM-dd");
            foreach (P88XMLDekrety.P88XMLDekret d in plik.Dekrety ?? new System.Collections.Generic.List<P88XMLDekrety.P88XMLDekret>())
                Dodaj(dt, dok, plik.OkresDo, d.Konto, d.Strona, d.Kwota, "KwotaW", d.KwotaW, "Tresc", d.Tresc, "OE", d.OE, "ROR", d.ROR,
                    "IDKontrahenta", d.Kontrahent, "NrETO", d.NrETO, "Faktura", d.Faktura, "DataWystawienia", d.DataWystawienia,
                    "DataSprzedazy", d.DataDostawy, "SposobZaplaty", d.SposobZaplaty, "TerminZaplaty", d.TerminZaplaty,
                    "DataZaplaty", d.DataZaplaty ?? d.DataOperacji);
            return dt;
        }
    }
}
