/*
 * Maps the submission metadata document to XmlSerializer classes, with Metryka as the root
 * element. Metryka holds the NIP, the entity name, two timestamps, a date range, an address and a
 * list of per-file entries. Each file entry carries its name, document type, a SkrotPlikuType with
 * two hash strings and a size, and schema details. SkrotPlikuType, AdresPolski and Firma place
 * their child elements in a separate types namespace; the other members declare none of their own.
 */
namespace SprFinMetrics
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    
    [XmlRoot("Metryka", Namespace = "http://meta.gtw.espr.apps.akmf.pl/2018/07/31/0001")]
    public class Metryka {
        public string NumerIdentyfikacyjnyNIP { set; get; }
        public Firma NazwaPodmiotu { set; get; }
        /// <summary>
        /// XmlIgnore'd, so it travels through DataSporzadzeniaString, which writes date and time to
        /// the second with no fraction or offset.
        /// </summary>
        [XmlIgnore()]
        public DateTime DataSporzadzenia { set; get; }

        [XmlElement("DataSporzadzenia")]
        public string DataSporzadzeniaString
        {
            // DateTime.TryParse uses the current culture here, and so does the getter's format,
            // whose ':' takes the culture's time separator; failing text keeps the previous value,
            // DateTime.MinValue on a fresh object.
            set
            {
                if (DateTime.TryParse(value, out DateTime val))
                {
                    DataSporzadzenia = val;
                }
            }
            get
            {
                return DataSporzadzenia.ToString("yyyy-MM-ddTHH:mm:ss");
            }
        }

        [XmlIgnore()]
        public DateTime DataWyslania { set; get; }

        /// <summary>
        /// Same string mapping as DataSporzadzeniaString, applied to DataWyslania.
        /// </summary>
        [XmlElement("DataWyslania")]
        public string DataWyslaniaString
        {
            set
            {
                if (DateTime.TryParse(value, out DateTime val))
                {
                    DataWyslania = val;
                }
            }
            get
            {
                return DataWyslania.ToString("yyyy-MM-ddTHH:mm:ss");
            }
        }

        /// <summary>
        /// Written as date only, unlike the two timestamps above, which keep the time of day.
        /// </summary>
        [XmlElement( DataType="date")]
        public DateTime DataOd { set; get; }

        [XmlElement(DataType="date")]
        public DateTime DataDo { set; get; }
        public AdresPolski Adres { set; get; }
        public ListaPlikowBase ListaPlikow { get; set; }
    }


    /// <summary>
    /// XmlInclude tells XmlSerializer about the derived MetrykaPlikuXMLType, so it can handle
    /// instances of it where this base type is declared.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MetrykaPlikuXMLType))]
    public class MetrykaPlikuBase {
        
        public string NazwaPliku { get; set; }

        public SkrotPlikuType SkrotPliku { get; set; }

        public string TypDokumentu { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute("MetrykaPlikuXMLType")]
    public class MetrykaPlikuXMLType : MetrykaPlikuBase {
        
        public SkrotPlikuType SkrotPodpisanegoPliku { get; set; }

        public string NazwaSchemy { get; set; }

        public string PrzestrzenNazw { get; set; }

        public string KodSprawozdania { get; set; }

        public string KodSystemowy { get; set; }

        public string WersjaSchemy { get; set; }

        /// <summary>
        /// A non-nullable int, so it is always written, as 0 when unset.
        /// </summary>
        public int WariantSprawozdania { get; set; }
    }

    public class SkrotPlikuType
    {

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://types.meta.gtw.espr.apps.akmf.pl/2018/07/31/0001")]
        public string HashSHA { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://types.meta.gtw.espr.apps.akmf.pl/2018/07/31/0001")]
        public string HashMD5 { get; set; }

        /// <summary>
        /// Always written because it is an int; an unset size goes out as 0, while null hash
        /// strings are omitted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://types.meta.gtw.espr.apps.akmf.pl/2018/07/31/0001")]
        public int RozmiarPliku { get; set; }
    }

    public class AdresPolski
    {

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://types.meta.gtw.espr.apps.akmf.pl/2018/07/31/0001")]
        public string KodKraju { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://types.meta.gtw.espr.apps.akmf.pl/2018/07/31/0001")]
        public string Wojewodztwo { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://types.meta.gtw.espr.apps.akmf.pl/2018/07/31/0001")]
        public string Powiat { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://types.meta.gtw.espr.apps.akmf.pl/2018/07/31/0001")]
        public string Gmina { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://types.meta.gtw.espr.apps.akmf.pl/2018/07/31/0001")]
        public string Ulica { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://types.meta.gtw.espr.apps.akmf.pl/2018/07/31/0001")]
        public string NrDomu { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://types.meta.gtw.espr.apps.akmf.pl/2018/07/31/0001")]
        public string NrLokalu { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://types.meta.gtw.espr.apps.akmf.pl/2018/07/31/0001")]
        public string Miejscowosc { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://types.meta.gtw.espr.apps.akmf.pl/2018/07/31/0001")]
        public string KodPocztowy { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://types.meta.gtw.espr.apps.akmf.pl/2018/07/31/0001")]
        public string Poczta { get; set; }
    }

    public class Firma
    {
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://types.meta.gtw.espr.apps.akmf.pl/2018/07/31/0001")]
        public string NazwaFirmy { get; set; }
    }

    public class ListaPlikowBase
    {
   
        /// <summary>
        /// Each list item becomes one repeated MetrykaPliku element with no wrapping list element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MetrykaPliku")]
        public List<MetrykaPlikuXMLType> MetrykaPliku { get; set; }
    }
}
