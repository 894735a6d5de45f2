/*
 * Defines the price-list XML document for XmlSerializer. The root carries a KodFormularza header,
 * the reference date, currency and price-list type, and optional market-segment, client and
 * warehouse values. It also holds a list of Cennik rows plus unit, stock-card, VAT and assortment
 * tables. Amounts and stock are decimals that reach the XML only through string twin properties,
 * which fix the number format with the invariant culture. ShouldSerialize methods keep unset
 * optional values out of the output, and the constructor supplies the header so a fresh instance
 * is written with it.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Globalization;



namespace TorsaTec
{
    public class P88XMLCennik
    {
        /// <summary>
        /// Header written as the KodFormularza element, with Wersja and KodSystemowy as attributes.
        /// The constructor fills both so a new instance identifies this document type, and on
        /// reading XmlSerializer overwrites them with the attribute values it finds.
        /// </summary>
        public class KodFormularza
        {
            string wersja;
            string kodSystemowy;

            public KodFormularza()
            {
                this.wersja = "1-0";
                this.kodSystemowy = "P88XML_CEN";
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
        /// One price-list row. Every public property becomes a child element, except the decimals
        /// marked XmlIgnore, which travel through their AsString counterparts.
        /// </summary>
        public class Cennik
        {
            [XmlElement()]
            public Guid UID { get; set; }
            [XmlElement()]
            public short WK { get; set; }
            [XmlElement()]
            public string KartMag_Nazwa { get; set; }
            [XmlElement()]
            public short KartMag_Typ { get; set; }
            [XmlElement()]
            public string Indeks { get; set; }
            [XmlElement()]
            public string KodKreskowy { get; set; }
            [XmlElement()]
            public string Nazwa { get; set; }
            [XmlElement()]
            public string Opis { get; set; }
            [XmlElement()]
            public string JM { get; set; }
            [XmlElement()]
            public string VAT { get; set; }
            [XmlElement()]
            public short WymaganeHDI { get; set; }
            /// <summary>
            /// DataType date writes only the calendar part, so any time of day on WazneOd is
            /// dropped and reads back as midnight.
            /// </summary>
            [XmlElement(DataType = "date")]
            public DateTime WazneOd { get; set; }
            [XmlElement(DataType = "date")]
            public DateTime? WazneDo { get; set; }
            /// <summary>
            /// XmlSerializer calls this by name before writing WazneDo, so an open-ended validity
            /// (null) produces no element at all rather than an empty or nil one.
            /// </summary>
            public bool ShouldSerializeWazneDo()
            {
                return WazneDo.HasValue;
            }


            /// <summary>
            /// Backing value shared by CenaZbytuNetto and its string form, so setting either one
            /// changes what the other returns.
            /// </summary>
            private decimal _cenaZbytuNetto;
            [XmlIgnore()]
            public Decimal CenaZbytuNetto
            {
                get { return _cenaZbytuNetto; }
                set { _cenaZbytuNetto = value; }
            }

            /// <summary>
            /// Serialized net price, always with two decimals and a '.' separator: 12.3456 is
            /// written as "12.35" and 5 as "5.00". A value that round-trips through XML loses
            /// digits beyond the second place. The setter parses with the invariant culture and
            /// throws on null or unreadable text.
            /// </summary>
            [XmlElement("CenaZbytuNetto")]
            public string CenaZbytuNettoAsString
            {
                get
                {
                     return _cenaZbytuNetto.ToString("0.00", CultureInfo.InvariantCulture);
                }
                set
                {
                     _cenaZbytuNetto = Decimal.Parse(value, CultureInfo.InvariantCulture);
                }
            }

            private decimal _cenaZbytuBrutto;
            [XmlIgnore()]
            public Decimal CenaZbytuBrutto
            {
                get { return _cenaZbytuBrutto; }
                set { _cenaZbytuBrutto = value; }
            }

            /// <summary>
            /// Same two-decimal invariant format as the net price, applied to the gross price
            /// field.
            /// </summary>
            [XmlElement("CenaZbytuBrutto")]
            public string CenaZbytuBruttoAsString
            {
                get
                {
                    return _cenaZbytuBrutto.ToString("0.00", CultureInfo.InvariantCulture);
                }
                set
                {
                    _cenaZbytuBrutto = Decimal.Parse(value, CultureInfo.InvariantCulture);
                }
            }
            /// <summary>
            /// Nullable stock level; null means no stock figure and suppresses the Stan element
            /// entirely.
            /// </summary>
            private decimal? _stan;
            [XmlIgnore()]
            public Decimal? Stan
            {
                get { return _stan; }
                set { _stan = value; }
            }

            /// <summary>
            /// Stock is formatted with three decimals, so 2.5 becomes "2.500". The empty string
            /// returned for null is not normally reached while writing, because
            /// ShouldSerializeStanAsString already skips the element in that case.
            /// </summary>
            [XmlElement("Stan")]
            public string StanAsString
            {
                get
                {
                    if(!_stan.HasValue)
                        return String.Empty;
                    return _stan.Value.ToString("0.000", CultureInfo.InvariantCulture);
                }
                set
                {
                    // Null and empty text both map back to a null stock, so an empty Stan element
                    // reads as no value instead of failing in Decimal.Parse.
                    if((value??String.Empty) == String.Empty)
                        _stan = null;
                    else
                        _stan = Decimal.Parse(value, CultureInfo.InvariantCulture);
                }
            }
            /// <summary>
            /// Named after the XML-facing property rather than Stan, because XmlSerializer matches
            /// ShouldSerialize methods to the property it actually writes.
            /// </summary>
            public bool ShouldSerializeStanAsString()
            {
                return _stan.HasValue;
            }
            [XmlElement()]
            public Int32 Asortyment { get; set; }
            [XmlElement()]
            public string AsortymentSciezka { get; set; }
            [XmlElement()]
            public string AsortymentNazwa { get; set; }
            [XmlElement()]
            public byte Wycofany { get; set; }
        }

        /// <summary>
        /// Backing fields for the root properties. None of the five lists is created here, and a
        /// list left null is written as no element.
        /// </summary>
        private KodFormularza _kodFormularza;
        private DateTime _naDzien;
        private string _IDWaluty;
        private string _typCennika;
        private string _segmentRynku;
        private Int32? _idKlienta;
        private Int16? _nrMag;
        private List<Cennik> _listaCen;
        private List<P88XMLJednostkaMiary> _listaJednostekMiary;
        private List<P88XMLKartMag> _listaKartMag;
        private List<P88XMLVAT> _listaVAT;
        private List<P88XMLAsortyment> _listaAsort;

        [XmlElement("KodFormularza")]
        public KodFormularza kodFormularza
        {
            get { return _kodFormularza; }
            set { _kodFormularza = value; }
        }

        [XmlElement(DataType = "date")]
        public DateTime NaDzien
        {
            get { return _naDzien; }
            set { _naDzien = value; }
        }

        public string IDWaluty
        {
            get { return _IDWaluty; }
            set { _IDWaluty = value; }
        }

        public string TypCennika
        {
            get { return _typCennika; }
            set { _typCennika = value; }
        }

        /// <summary>
        /// segment rynku
        /// </summary>
        public string SegmentRynku
        {
            get { return _segmentRynku; }
            set { _segmentRynku = value; }
        }
        /// <summary>
        /// An empty or null segment writes no element, whereas an empty IDWaluty or TypCennika
        /// would still be written as an empty element.
        /// </summary>
        public bool ShouldSerializeSegmentRynku()
        {
            return !String.IsNullOrEmpty(_segmentRynku);
        }

        public Int32? IDKlienta
        {
            get { return _idKlienta; }
            set { _idKlienta = value; }
        }
        /// <summary>
        /// IDKlienta is written only when it has a value; NrMag below follows the same rule.
        /// </summary>
        public bool ShouldSerializeIDKlienta()
        {
            return _idKlienta.HasValue;
        }
        /// <summary>
        /// jeżeli ogrniczony do magazynu
        /// </summary>
        public Int16? NrMag
        {
            get { return _nrMag; }
            set { _nrMag = value; }
        }
        public bool ShouldSerializeNrMag()
        {
            return _nrMag.HasValue;
        }

        [XmlArray("Cenniki")]
        [XmlArrayItem(typeof(Cennik), ElementName = "Cennik")]
        public List<Cennik> Cenniki 
        {
            get { return _listaCen; }
            set { _listaCen = value; }
        }

        /// <summary>
        /// Both the wrapper and each item element are named JednostkiMiary, so the XML contains
        /// JednostkiMiary elements nested inside JednostkiMiary.
        /// </summary>
        [XmlArray("JednostkiMiary")]
        [XmlArrayItem(typeof(P88XMLJednostkaMiary), ElementName = "JednostkiMiary")]
        public List<P88XMLJednostkaMiary> JednostkiMiary
        {
            get { return _listaJednostekMiary; }
            set { _listaJednostekMiary = value; }
        }
        [XmlArray("KartotekiMagazynowe")]
        [XmlArrayItem(typeof(P88XMLKartMag), ElementName = "KartMag")]
        public List<P88XMLKartMag> KartMag
        {
            get { return _listaKartMag; }
            set { _listaKartMag = value; }
        }
        [XmlArray("StawkiVAT")]
        [XmlArrayItem(typeof(P88XMLVAT), ElementName = "StawkaVAT")]
        public List<P88XMLVAT> StawkiVAT
        {
            get { return _listaVAT; }
            set { _listaVAT = value; }
        }
        [XmlArray("Asortymenty")]
        [XmlArrayItem(typeof(P88XMLAsortyment), ElementName = "Asortyment")]
        public List<P88XMLAsortyment> Asortymenty
        {
            get { return _listaAsort; }
            set { _listaAsort = value; }
        }
        /// <summary>
        /// Only the header is created; every list stays null until assigned.
        /// </summary>
        public P88XMLCennik()
        {
            _kodFormularza = new KodFormularza();
        }
    }
}
