/*
 * A plain data record meant for XmlSerializer. Most members are auto properties, each written as
 * an element named after the property. The one exception is the KodFormularza child, which the
 * constructor creates with default attribute values. So a freshly built instance serializes with
 * that child already present.
 */
using System;
using System.Xml.Serialization;


namespace LordaTo
{
    public class P88XMLZestDef
    {

        private KodFormularza _kodFormularza;
        public P88XMLZestDef()
        {
            // Eager creation means a new instance always has the form code element with its two
            // default attributes. Assigning null to kodFormularza later makes XmlSerializer leave
            // the element out.
            _kodFormularza = new KodFormularza();
        }

        [XmlElement(ElementName = "KodFormularza")]
        public KodFormularza kodFormularza
        {
            get
            {
                return _kodFormularza;
            }

            set
            {
                _kodFormularza = value;
            }
        }

        public String NazwaModulu { get; set; }

        public short JK { get; set; }

        public String Pwd { get; set; }

        public String NazwaZestawienia { get; set; }

        public String Opcja { get; set; }

        public DateTime DataZapisu { get; set; }

        public String Query { get; set; }

        public String Params { get; set; }
    }

    public class KodFormularza
    {

        private string wersjaField;

        private string kodSystemowyField;

        public KodFormularza()
        {
            // These defaults are written as attributes unless replaced, producing Wersja="1-0" and
            // KodSystemowy="P88XML_ZestDef" on the KodFormularza element.
            this.wersjaField = "1-0";
            this.kodSystemowyField = "P88XML_ZestDef";
        }

        [XmlAttribute]
        public string Wersja
        {
            get
            {
                return this.wersjaField;
            }
            set
            {
                this.wersjaField = value;
            }
        }

        [XmlAttribute]
        public string KodSystemowy
        {
            get
            {
                return this.kodSystemowyField;
            }
            set
            {
                this.kodSystemowyField = value;
            }
        }
    }
}
