/*
 * Defines the XML root JednostkaMikro and its header for System.Xml.Serialization. The root holds
 * the header plus four section objects, and each is written as a child element named after its
 * property when it is not null. The header keeps three dates, a report code and a variant number,
 * plus two strings that live only in memory. KodSprawozdania becomes one element: two of its
 * properties are attributes and Value is the element text. Serializing a JednostkaMikro also puts
 * an xsi:schemaLocation attribute on the root.
 */
namespace XMLSprFinMikro {

    /// <summary>
    /// Sets the root element name and namespace when this class is the top-level object. A
    /// serializer built for this type also expects exactly this root when reading and rejects any
    /// other.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("JednostkaMikro", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMikroWZlotych")]
    public class JednostkaMikro {        
        public JednostkaMikroNaglowek Naglowek { get; set; }
        
        public InformacjeOgolneJednostkaMikro InformacjeOgolneJednostkaMikro { get; set; }

        public BilansJM BilansJednostkaMikro { get; set; }

        public RZiSJM RZiSJednostkaMikro { get; set; }

        public InfUzupDoBilJM InformacjeUzupelniajaceDoBilansuJednostkaMikro { get; set; }

        /// <summary>
        /// This is a public field, not a property, but XmlSerializer still writes it. The mapping
        /// emits it as schemaLocation in the XML Schema instance namespace. When the attribute is
        /// present, reading overwrites this default with the input's value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="schemaLocation",Namespace="http://www.w3.org/2001/XMLSchema-instance")]
        public string xsiSchemaLocation = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMikroWZlotych https://www.gov.pl/attachment/0411ed25-ba82-4233-a92f-f380f5d0605b";
    }

    public class JednostkaMikroNaglowek {
        
        private System.DateTime okresOdField;
        
        private System.DateTime okresDoField;
        
        private System.DateTime dataSporzadzeniaField;

        private KodSprawozdania kodSprawozdaniaField;
        
        private byte wariantSprawozdaniaField;

        /// <summary>
        /// DataType "date" writes only the date part in yyyy-MM-dd form. Any time of day is dropped
        /// and reads back as midnight.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", DataType="date")]
        public System.DateTime OkresOd {
            get {
                return this.okresOdField;
            }
            set {
                this.okresOdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", DataType="date")]
        public System.DateTime OkresDo {
            get {
                return this.okresDoField;
            }
            set {
                this.okresDoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", DataType="date")]
        public System.DateTime DataSporzadzenia {
            get {
                return this.dataSporzadzeniaField;
            }
            set {
                this.dataSporzadzeniaField = value;
            }
        }
        
        /// <summary>
        /// KodSprawozdania and WariantSprawozdania use a different namespace URI than the three
        /// dates above.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMikroStruktury")]
        public KodSprawozdania KodSprawozdania {
            get {
                return this.kodSprawozdaniaField;
            }
            set {
                this.kodSprawozdaniaField = value;
            }
        }
        
        /// <summary>
        /// A byte holds only 0 to 255. It has no ShouldSerialize method, so it is always written,
        /// as 0 when unset.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMikroStruktury")]
        public byte WariantSprawozdania {
            get {
                return this.wariantSprawozdaniaField;
            }
            set {
                this.wariantSprawozdaniaField = value;
            }
        }

        /// <summary>
        /// XmlIgnore means these two strings never reach the XML and are lost in a write-then-read
        /// round trip.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public string P88FK_SymbolRokuBiez { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        public string P88FK_SymbolRokuPoprz { get; set; }
    }

    public class KodSprawozdania {
        
        private string kodSystemowyField;
        
        private string wersjaSchemyField;

        private string valueField;

        /// <summary>
        /// Written as an attribute of the KodSprawozdania element. A null value writes no
        /// attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodSystemowy {
            get {
                return this.kodSystemowyField;
            }
            set {
                this.kodSystemowyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wersjaSchemy {
            get {
                return this.wersjaSchemyField;
            }
            set {
                this.wersjaSchemyField = value;
            }
        }
        
        /// <summary>
        /// XmlText makes this the element's text content, so one element carries both the
        /// attributes and a plain value.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

}
