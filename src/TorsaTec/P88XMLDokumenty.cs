/*
 * Describes a document export for XmlSerializer. The root carries a KodFormularza header, the
 * period OkresOd to OkresDo, and a list of Dokument entries. Each Dokument holds header data,
 * optional purchase-invoice and register-object blocks, a client, and a list of PozycjaDokumentu
 * lines. Line quantities and amounts are decimals exposed to XML only through AsString properties
 * with the invariant culture: three decimals for quantities, two for money. ShouldSerialize
 * methods drop optional strings that are empty and dates that are null. The constructor creates
 * the header and an empty document list, so even an empty export writes both.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Globalization;



namespace TorsaTec
{
    public class P88XMLDokumenty
    {
        /// <summary>
        /// Header with the same layout as the other exports but its own system code. The
        /// constructor sets defaults that deserialization replaces with the attribute values it
        /// reads.
        /// </summary>
        public class KodFormularza
        {
            string wersja;
            string kodSystemowy;

            public KodFormularza()
            {
                this.wersja = "1-0";
                this.kodSystemowy = "P88XML_DOK";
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
        /// Pair of strings written as the ObiektEwid element of a Dokument; a null ObiektEwid
        /// writes no element.
        /// </summary>
        public class P88XMLObiektEwid
        {
            [XmlElement()]
            public string OE { get; set; }
            [XmlElement()]
            public string Nazwa { get; set; }
        }

        /// <summary>
        /// Purchase-invoice details attached to a Dokument. Payment method and due date are
        /// optional and are written only when present.
        /// </summary>
        public class P88XMLFakturaZakupu
        {
            [XmlElement()]
            public string NrFaktury { get; set; }
            [XmlElement()]
            public string NrWz { get; set; }
            [XmlElement(DataType = "date")]
            public DateTime Data { get; set; }
            [XmlElement()]
            public string SposobZaplaty { get; set; }
            /// <summary>
            /// An empty payment method is treated like a missing one, so the element is left out
            /// instead of being written empty.
            /// </summary>
            public bool ShouldSerializeSposobZaplaty()
            {
                return !String.IsNullOrEmpty(SposobZaplaty);
            }
            [XmlElement(DataType = "date")]
            public DateTime? TerminZaplaty { get; set; }
            public bool ShouldSerializeTerminZaplaty()
            {
                return TerminZaplaty.HasValue;
            }
        }

        /// <summary>
        /// Document header. Kurs, Przelicznik and both value totals are plain decimals, so unlike
        /// the line amounts they use XmlSerializer's default decimal format, with no fixed number
        /// of places.
        /// </summary>
        public class Dokument
        {
            [XmlElement()]
            public short NrMag { get; set; }
            [XmlElement()]
            public short KodDok { get; set; }
            [XmlElement()]
            public string NrDokumentu { get; set; }
            [XmlElement(DataType = "date")]
            public DateTime DataWystawienia { get; set; }
            [XmlElement()]
            public byte Detal { get; set; }
            [XmlElement()]
            public byte Rodzaj { get; set; }
            [XmlElement()]
            public string Waluta { get; set; }
            [XmlElement()]
            public decimal Kurs { get; set; }
            [XmlElement()]
            public decimal Przelicznik { get; set; }
            [XmlElement()]
            public string NrTabeli { get; set; }
            /// <summary>
            /// The exchange-table number also decides, through ShouldSerializeDataTabeli, whether
            /// the table date is written.
            /// </summary>
            public bool ShouldSerializeNrTabeli()
            {
                return !String.IsNullOrEmpty(NrTabeli);
            }
            [XmlElement(DataType = "date")]
            public DateTime DataTabeli { get; set; }
            /// <summary>
            /// Tests NrTabeli rather than DataTabeli. DataTabeli is a non-nullable date with no
            /// empty state of its own, so it is written only together with a table number. A
            /// document whose NrTabeli is empty therefore omits both elements, whatever date is
            /// stored.
            /// </summary>
            public bool ShouldSerializeDataTabeli()
            {
                return !String.IsNullOrEmpty(NrTabeli);
            }
            /// <summary>
            /// The transport, transaction and delivery codes share one rule: an empty or null code
            /// means the element is omitted.
            /// </summary>
            [XmlElement()]
            public string KodRodzajuTransportu { get; set; }
            public bool ShouldSerializeKodRodzajuTransportu()
            {
                return !String.IsNullOrEmpty(KodRodzajuTransportu);
            }
            [XmlElement()]
            public string KodTransakcjiWewn { get; set; }
            public bool ShouldSerializeKodTransakcjiWewn()
            {
                return !String.IsNullOrEmpty(KodTransakcjiWewn);
            }
            [XmlElement()]
            public string KodWarunkowDostawy { get; set; }
            public bool ShouldSerializeKodWarunkowDostawy()
            {
                return !String.IsNullOrEmpty(KodWarunkowDostawy);
            }
            [XmlElement()]
            public decimal WartoscDokumentu { get; set; }
            [XmlElement()]
            public decimal WartoscDokumentuEwid { get; set; }
            /// <summary>
            /// Klient, FakturaZakupu and ObiektEwid have no ShouldSerialize method; XmlSerializer
            /// omits each of them when it is null.
            /// </summary>
            [XmlElement()]
            public P88XMLNabywca Klient { get; set; }
            [XmlElement()]
            public P88XMLFakturaZakupu FakturaZakupu { get; set; }
            [XmlElement()]
            public P88XMLObiektEwid ObiektEwid { get; set; }
            /// <summary>
            /// Line items, wrapped in PozycjeDokumentu. The list is not created here, so a Dokument
            /// built in code needs it assigned before lines can be added.
            /// </summary>
            [XmlArray("PozycjeDokumentu")]
            [XmlArrayItem(typeof(PozycjaDokumentu), ElementName = "PozycjaDokumentu")]
            public List<PozycjaDokumentu> PozycjeDokumentu { get; set; }
        }

        /// <summary>
        /// One document line. Each decimal is hidden from XmlSerializer and paired with a string
        /// property written under the decimal's own element name.
        /// </summary>
        public class PozycjaDokumentu
        {
            [XmlElement()]
            public short WK { get; set; }
            [XmlElement()]
            public string Indeks { get; set; }
            [XmlElement()]
            public string KodCN { get; set; }
            [XmlElement()]
            public string Nazwa { get; set; }
            [XmlElement()]
            public string OpisPoz { get; set; }
            [XmlElement()]
            public string NazwaAsortymentu { get; set; }
            [XmlElement()]
            public string JM { get; set; }
            [XmlIgnore()]
            public decimal IloscKG { get; set; }
            /// <summary>
            /// Weight is written with three decimals in the invariant culture, so 1.23456 becomes
            /// "1.235". Reading uses Decimal.Parse, which throws on null or unreadable text.
            /// </summary>
            [XmlElement("IloscKG")]
            public string IloscKGAsString
            {
                get
                {
                    return IloscKG.ToString("0.000", CultureInfo.InvariantCulture);
                }
                set
                {
                    IloscKG = Decimal.Parse(value, CultureInfo.InvariantCulture);
                }
            }
            [XmlIgnore()]
            public decimal Ilosc { get; set; }
            [XmlElement("Ilosc")]
            public string IloscAsString
            {
                get
                {
                    return Ilosc.ToString("0.000", CultureInfo.InvariantCulture);
                }
                set
                {
                    Ilosc = Decimal.Parse(value, CultureInfo.InvariantCulture);
                }
            }
            /// <summary>
            /// Prices, discount and values all use two decimals, so 19.999 is written as "20.00"
            /// and anything below a hundredth is lost on a round trip.
            /// </summary>
            [XmlIgnore()]
            public decimal CenaDok { get; set; }
            [XmlElement("CenaDok")]
            public string CenaDokAsString
            {
                get
                {
                    return CenaDok.ToString("0.00", CultureInfo.InvariantCulture);
                }
                set
                {
                    CenaDok = Decimal.Parse(value, CultureInfo.InvariantCulture);
                }
            }
            [XmlIgnore()]
            public decimal CenaEwid { get; set; }
            [XmlElement("CenaEwid")]
            public string CenaEwidAsString
            {
                get
                {
                    return CenaEwid.ToString("0.00", CultureInfo.InvariantCulture);
                }
                set
                {
                    CenaEwid = Decimal.Parse(value, CultureInfo.InvariantCulture);
                }
            }
            [XmlIgnore()]
            public decimal Upust { get; set; }
            [XmlElement("Upust")]
            public string UpustAsString
            {
                get
                {
                    return Upust.ToString("0.00", CultureInfo.InvariantCulture);
                }
                set
                {
                    Upust = Decimal.Parse(value, CultureInfo.InvariantCulture);
                }
            }
            [XmlIgnore()]
            public decimal WartoscDok { get; set; }
            [XmlElement("WartoscDok")]
            public string WartoscDokAsString
            {
                get
                {
                    return WartoscDok.ToString("0.00", CultureInfo.InvariantCulture);
                }
                set
                {
                    WartoscDok = Decimal.Parse(value, CultureInfo.InvariantCulture);
                }
            }
            [XmlIgnore()]
            public decimal WartoscEwid { get; set; }
            [XmlElement("WartoscEwid")]
            public string WartoscEwidAsString
            {
                get
                {
                    return WartoscEwid.ToString("0.00", CultureInfo.InvariantCulture);
                }
                set
                {
                    WartoscEwid = Decimal.Parse(value, CultureInfo.InvariantCulture);
                }
            }
            /// <summary>
            /// VAT is a public property like the other members, so XmlSerializer writes it in its
            /// place among the members. It is plain text, so any rate format passes through
            /// unchanged.
            /// </summary>
            [XmlElement()]
            public string VAT { get; set; }
            [XmlIgnore()]
            public decimal WartoscDokZVAT { get; set; }
            /// <summary>
            /// The element is named WartoscZVAT, not after the property pair, so the XML carries
            /// this value under WartoscZVAT.
            /// </summary>
            [XmlElement("WartoscZVAT")]
            public string WartoscDokZVATAsString
            {
                get
                {
                    return WartoscDokZVAT.ToString("0.00", CultureInfo.InvariantCulture);
                }
                set
                {
                    WartoscDokZVAT = Decimal.Parse(value, CultureInfo.InvariantCulture);
                }
            }
            [XmlElement()]
            public string NumerZlecenia { get; set; }
            [XmlElement()]
            public string NrPartii { get; set; }
            [XmlElement()]
            public string KodKreskowy { get; set; }
            /// <summary>
            /// An unknown best-before date is null and produces no element; a set date is written
            /// as a date only.
            /// </summary>
            [XmlElement(DataType = "date")]
            public DateTime? TerminPrzydDoSpoz { get; set; }
            public bool ShouldSerializeTerminPrzydDoSpoz()
            {
                return TerminPrzydDoSpoz.HasValue;
            }
            [XmlElement()]
            public string IDKrajuPochTow { get; set; }
            
        }


        /// <summary>
        /// Header created by the constructor; assigning null here drops the KodFormularza element
        /// from the output.
        /// </summary>
        [XmlElement("KodFormularza")]
        public KodFormularza kodFormularza
        { 
            get { return _kodFormularza; }
            set { _kodFormularza = value; }
        }

        /// <summary>
        /// Period boundaries are non-nullable and written as dates only, so both are always
        /// present, as 0001-01-01 if never set.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime OkresOd { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime OkresDo { get; set; }

        [XmlArray("Dokumenty")]
        [XmlArrayItem(typeof(Dokument), ElementName = "Dokument")]
        public List<Dokument> Dokumenty
        {
            get { return listaDokumentow; }
            set { listaDokumentow = value; }
        }

        private KodFormularza _kodFormularza;
        private List<Dokument> listaDokumentow;


        /// <summary>
        /// Creates the empty list and the header, so callers can add documents immediately and the
        /// serialized root always has both elements.
        /// </summary>
        public P88XMLDokumenty()
        {
            listaDokumentow = new List<Dokument>();
            _kodFormularza = new KodFormularza();
       }
        
    }
}
