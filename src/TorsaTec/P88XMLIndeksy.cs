/*
 * Defines an item-index XML export for XmlSerializer: a KodFormularza header, the export date, a
 * list of Kartoteka records, and lists of units, stock cards, VAT rates and assortments. It
 * follows the price-list layout without prices, stock or validity dates. It has no ShouldSerialize
 * rules, so every set field is written. The constructor creates only the header; each list stays
 * null and writes no element until assigned.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;



namespace TorsaTec
{
    public class P88XMLIndeksy
    {
        /// <summary>
        /// Same header layout as the other exports, with this format's own system code as the
        /// default.
        /// </summary>
        public class KodFormularza
        {
            string wersja;
            string kodSystemowy;

            public KodFormularza()
            {
                this.wersja = "1-0";
                this.kodSystemowy = "P88XML_IND";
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
        /// Item record with the price-list row's fields minus prices, stock and dates. All members
        /// are plain properties, so XmlSerializer writes them directly with default formatting.
        /// </summary>
        public class Kartoteka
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
            public Int32 Asortyment { get; set; }
            [XmlElement()]
            public string AsortymentSciezka { get; set; }
            [XmlElement()]
            public string AsortymentNazwa { get; set; }
            [XmlElement()]
            public short WymaganeHDI { get; set; }
            [XmlElement()]
            public byte Wycofany { get; set; }
        }

        /// <summary>
        /// _naDzien backs the property Data, so the element is named Data despite the field's name.
        /// </summary>
        private KodFormularza _kodFormularza;
        private DateTime _naDzien;
        private List<Kartoteka> _listaIndeksow;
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

        /// <summary>
        /// Written as a date only; an unset value appears as 0001-01-01 because a DateTime cannot
        /// be null.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime Data
        {
            get { return _naDzien; }
            set { _naDzien = value; }
        }

        [XmlArray("Kartoteki")]
        [XmlArrayItem(typeof(Kartoteka), ElementName = "Kartoteka")]
        public List<Kartoteka> Kartoteki
        {
            get { return _listaIndeksow; }
            set { _listaIndeksow = value; }
        }

        /// <summary>
        /// As in the price list, each item is also named JednostkiMiary inside the JednostkiMiary
        /// wrapper.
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
        public P88XMLIndeksy()
        {
            _kodFormularza = new KodFormularza();
        }
    }
}
