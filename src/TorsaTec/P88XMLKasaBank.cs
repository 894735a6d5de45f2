/*
 * Models a cash and bank register export for XmlSerializer. The root holds a KodFormularza header,
 * the period OkresOd to OkresDo, and one Rejestr. The Rejestr owns a list of Raport entries, each
 * with its own list of PozycjaRaportu lines. Most members carry no XML attributes, so elements are
 * named after the properties and list items after their types. Amounts are decimals written
 * through invariant two-decimal string properties, and optional dates and parties are skipped when
 * absent.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Globalization;

namespace TorsaTec
{
    public class P88XMLKasaBank
    {
        public class KodFormularza
        {
            string wersja;
            string kodSystemowy;

            public KodFormularza()
            {
                this.wersja = "1-0";
                this.kodSystemowy = "P88XML_KASABANK";
            }

            [XmlAttribute]
            public string Wersja
            {
                get { return wersja; }
                set { wersja = value; }
            }

            [XmlAttribute]
            public string KodSystemowy
            {
                get { return kodSystemowy; }
                set { kodSystemowy = value; }
            }
        }

        /// <summary>
        /// Register description. Raporty is written as a Raporty element with one Raport element
        /// per report, since no XmlArray attributes override the defaults.
        /// </summary>
        public class Rejestr
        {
            public short JK { get; set; }
            public string NazwaJK { get; set; }
            public string NazwaRej { get; set; }
            public string TypRej { get; set; }
            public string Konto { get; set; }
            public string IDWaluty { get; set; }
            public string NazwaFirmy { get; set; }
            public string Ulica { get; set; }
            public string KodPocztowy { get; set; }
            public string Miasto { get; set; }
            public string IDKraju { get; set; }
            public string KontoKsieg { get; set; }
            
            public List<Raport> Raporty { get; set; }
        }

        public class Raport
        {
            public string NrRej { get; set; }
            [XmlElement(DataType = "date")]
            public DateTime DataOd { get; set; }
            [XmlElement(DataType = "date")]
            public DateTime DataDo { get; set; }
            /// <summary>
            /// Opening balance is written with two decimals, so -150.5 becomes "-150.50". The
            /// setter throws if the text is missing or is not an invariant-culture number.
            /// </summary>
            [XmlIgnore()]
            public decimal SaldoPocz { get; set; }
            [XmlElement("SaldoPocz")]
            public string SaldoPoczAsString
            {
                get
                {
                    return SaldoPocz.ToString("0.00", CultureInfo.InvariantCulture);
                }
                set
                {
                    SaldoPocz = Decimal.Parse(value, CultureInfo.InvariantCulture);
                }
            }
            /// <summary>
            /// Written as a Pozycje element with one PozycjaRaportu element per line.
            /// </summary>
            public List<PozycjaRaportu> Pozycje {get; set; }
        }

        public class PozycjaRaportu
        {
            public int Lp { get; set; }
            public string NrDokKas { get; set; }
            public string SymbDok { get; set; }
            [XmlElement(DataType = "date")]
            public DateTime DataOperacji { get; set; }
            public string NrDokumentu { get; set; }
            [XmlElement(DataType = "date")]
            public DateTime? DataDokumentu { get; set; }
            public bool ShouldSerializeDataDokumentu()
            {
                return DataDokumentu.HasValue;
            }
            public string OpisOperacji { get; set; }
            /// <summary>
            /// Same two-decimal invariant format as the opening balance, so a value below a
            /// hundredth is lost on a round trip.
            /// </summary>
            [XmlIgnore()]
            public decimal Kwota { get; set; }
            [XmlElement("Kwota")]
            public string KwotaAsString
            {
                get
                {
                    return Kwota.ToString("0.00", CultureInfo.InvariantCulture);
                }
                set
                {
                    Kwota = Decimal.Parse(value, CultureInfo.InvariantCulture);
                }
            }
            public string Konto { get; set; }
            public short Rozrachunki { get; set; }
            public Byte Strona { get; set; }
            public P88XMLNabywca Kontrahent { get; set; }
            /// <summary>
            /// Each of the two party blocks is written only when its reference is set; nothing here
            /// stops both, or neither, from being set.
            /// </summary>
            public bool ShouldSerializeKontrahent()
            {
                return Kontrahent != null;
            }
            public P88XMLPracownikPodst Pracownik { get; set; }
            public bool ShouldSerializePracownik()
            {
                return Pracownik != null;
            }
        }

        [XmlElement("KodFormularza")]
        public KodFormularza kodFormularza { get; set; }
        [XmlElement(DataType = "date")]
        public DateTime OkresOd { get; set; }
        [XmlElement(DataType = "date")]
        public DateTime OkresDo { get; set; }
        [XmlElement("Rejestr")]
        public Rejestr rejestr { get; set; }

        /// <summary>
        /// Only the header is created; rejestr stays null and is left out of the output until
        /// assigned.
        /// </summary>
        public P88XMLKasaBank()
        {
            this.kodFormularza = new KodFormularza();
        }
    }
}
