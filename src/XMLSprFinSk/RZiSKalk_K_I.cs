/*
 * Represents one node of an XML tree for XmlSerializer. The node holds three decimal amounts and
 * one nested KwotyPozycji child. Code works with the decimal properties. The serializer sees only
 * their string twins, which format and parse the same fields in the invariant culture, so the XML
 * text does not vary with regional settings.
 */
namespace XMLSprFinSk
{
    public class RZiSKalk_K_I
    {
        /// <summary>
        /// Each amount field backs both a decimal property and its string twin, so setting either
        /// one changes what the other returns.
        /// </summary>
        private decimal kwotaAField;
        private decimal kwotaBField;
        private decimal kwotaB1Field;
        private KwotyPozycji rZiSKalk_K_I_JField;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA { get { return kwotaAField; } set { kwotaAField = value; } }

        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get {
                // The "0.00" format always gives exactly two decimals with a dot. For example,
                // 1234.5m gives "1234.50" and 1234.567m rounds to "1234.57".
                return kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); ;}
            set {
                decimal thisKwotaA;
                thisKwotaA = 0;
                // If parsing fails, for example on null or "abc", the field keeps its earlier
                // value, which is 0 on a new object. A comma counts as a thousands separator here,
                // so "1,234.50" reads as 1234.50.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out thisKwotaA))
                {
                    kwotaAField = thisKwotaA;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB { get { return kwotaBField; } set { kwotaBField = value; } }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get {
                return kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); ;}
            set {
                decimal thisKwotaA;
                thisKwotaA = 0;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out thisKwotaA))
                {
                    kwotaBField = thisKwotaA;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB1 { get { return kwotaB1Field; } set { kwotaB1Field = value; } }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get {
                return kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); ;}
            set {
                decimal thisKwotaA;
                thisKwotaA = 0;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out thisKwotaA))
                {
                    kwotaB1Field = thisKwotaA;
                }
            }
        }

        /// <summary>
        /// XmlSerializer finds this method by its name and skips KwotaB1String when it returns
        /// false. A tiny amount such as 0.001m is not zero, so it is still written, as "0.00".
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            // jeżeli KwotaB1 równa 0 to element nie jest dołączany do pliku XML
            return (KwotaB1 != 0.0m);
        }

        /// <summary>
        /// No attribute names this element, so it is written as K_I_J after the three amounts,
        /// following declaration order.
        /// </summary>
        public KwotyPozycji K_I_J
        {
            get {
                return this.rZiSKalk_K_I_JField;
            }
            set {
                this.rZiSKalk_K_I_JField = value;
            }
        }
    }
}
