/*
 * Maps the RZiSJM section and its A and B parts for System.Xml.Serialization. Callers work with
 * monetary amounts as decimals, and the XML holds fixed two-decimal invariant strings. Each amount
 * is a pair: an XmlIgnore decimal that code uses, and a string property that carries the element
 * name, formats the value on write and parses it on read. The wrapper elements A to G sit in one
 * namespace URI, while the amount elements inside A and B use another, so both attributes must
 * keep matching the schema. Within A and B, KwotaA and KwotaB are always written, and KwotaB1 is
 * dropped when it is zero.
 */
namespace XMLSprFinMikro {
    public class RZiSJM {

        /// <summary>
        /// Each of A to G is named after its property and placed in the namespace given here. A
        /// null property writes no element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMikroStruktury")]
        public RZiSJM_A A { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMikroStruktury")]
        public RZiSJM_B B { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMikroStruktury")]
        public RZiSJM_C C { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMikroStruktury")]
        public RZiSJM_D D { get; set; }

        /// <summary>
        /// E and F use the shared KwotayPozycji-style amount type DefTypSprFin.KwotyPozycji
        /// directly instead of a dedicated wrapper class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMikroStruktury")]
        public DefTypSprFin.KwotyPozycji E { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMikroStruktury")]
        public DefTypSprFin.KwotyPozycji F { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMikroStruktury")]
        public RZiSJM_G G { get; set; }
    }

    public class RZiSJM_A {

        /// <summary>
        /// This is the value code works with. XmlIgnore keeps it out of the XML because
        /// KwotaAString produces the KwotaA element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElement("KwotaA",
            Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                // Always writes two decimals with a dot, whatever the thread culture. For example,
                // 1234.5 gives "1234.50" and 0 gives "0.00", so the element appears even when the
                // value was never set.
                return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // Text that does not parse leaves KwotaA unchanged and raises no error, which
                // means 0 on a new object. NumberStyles.Number accepts a sign, a dot and comma
                // thousands separators, so "-1,234.50" gives -1234.50.
                decimal decValue = default(decimal);
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decValue))
                {
                    this.KwotaA = decValue;
                }
            }
        }

        /// <summary>
        /// Same decimal and string pairing as KwotaA, here for the KwotaB element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement("KwotaB",
            Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal decValue = default(decimal);
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decValue))
                {
                    this.KwotaB = decValue;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElement("KwotaB1",
            Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal decValue = default(decimal);
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decValue))
                {
                    this.KwotaB1 = decValue;
                }
            }
        }
        /// <summary>
        /// XmlSerializer finds this method by name and calls it before writing KwotaB1String.
        /// Returning false for exactly zero omits the element, and a missing element reads back as
        /// 0, so zero survives a round trip.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return this.KwotaB1 != decimal.Zero;
        }

        /// <summary>
        /// Named explicitly but given no namespace, so it does not take the namespace set on the
        /// Kwota elements above.
        /// </summary>
        [System.Xml.Serialization.XmlElement("A_1")]
        public DefTypSprFin.KwotyPozycji A_1 { get; set; }
    }

    /// <summary>
    /// Has the same three-amount layout and rules as RZiSJM_A, followed by the sub-item elements
    /// B_I to B_IV instead of A_1.
    /// </summary>
    public class RZiSJM_B {

        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElement("KwotaA",
            Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                return this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal decValue = default(decimal);
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decValue))
                {
                    this.KwotaA = decValue;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElement("KwotaB",
            Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal decValue = default(decimal);
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decValue))
                {
                    this.KwotaB = decValue;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElement("KwotaB1",
            Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal decValue = default(decimal);
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decValue))
                {
                    this.KwotaB1 = decValue;
                }
            }
        }
        /// <summary>
        /// As in RZiSJM_A, KwotaB1 is omitted from the output when it is exactly zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return this.KwotaB1 != decimal.Zero;
        }

        /// <summary>
        /// Each of B_I to B_IV is written only when set. A null one writes no element.
        /// </summary>
        [System.Xml.Serialization.XmlElement("B_I")]
        public DefTypSprFin.KwotyPozycji B_I { get; set; }
        
        [System.Xml.Serialization.XmlElement("B_II")]
        public DefTypSprFin.KwotyPozycji B_II { get; set; }

        [System.Xml.Serialization.XmlElement("B_III")]
        public DefTypSprFin.KwotyPozycji B_III { get; set; }

        [System.Xml.Serialization.XmlElement("B_IV")]
        public DefTypSprFin.KwotyPozycji B_IV { get; set; }
    }

}
