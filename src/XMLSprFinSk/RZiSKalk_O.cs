/*
 * Carries three amounts and two KwotyPozycji children, O_I and O_II, in the same layout as
 * RZiSKalk_N. The decimal properties hold the values for code. XmlSerializer reads and writes them
 * only through the string properties, as invariant-culture text with two decimals. KwotaB1 is
 * omitted when it is zero.
 */
namespace XMLSprFinSk
{
    public class RZiSKalk_O
    {

        /// <summary>
        /// A decimal property and its string twin both use each field, so deserializing an element
        /// fills the value that code later reads through the decimal property.
        /// </summary>
        private decimal kwotaAField;
        private decimal kwotaBField;
        private decimal kwotaB1Field;
        private KwotyPozycji rZiSKalk_O_IField;
        private KwotyPozycji rZiSKalk_O_IIField;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA { get { return kwotaAField; } set { kwotaAField = value; } }

        /// <summary>
        /// The element name KwotaA and its namespace come from this attribute, not from the
        /// property name KwotaAString.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get {
                // The string is rebuilt from the field on every read, so it always reflects the
                // latest decimal value. For example, 0m gives "0.00".
                return kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); ;}
            set {
                decimal thisKwotaA;
                thisKwotaA = 0;
                // Thousands separators are accepted, but only as commas, so "1,000.25" gives
                // 1000.25 while "1 000,25" fails and leaves the field as it was.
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
        /// When this returns false, XmlSerializer writes no KwotaB1 element at all, rather than an
        /// element containing "0.00".
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            // jeżeli KwotaB1 równa 0 to element nie jest dołączany do pliku XML
            return (KwotaB1 != 0.0m);
        }

        /// <summary>
        /// O_I and O_II are written after the three amounts and in that order, because
        /// XmlSerializer follows declaration order here.
        /// </summary>
        public KwotyPozycji O_I
        {
            get {
                return this.rZiSKalk_O_IField;
            }
            set {
                this.rZiSKalk_O_IField = value;
            }
        }

        public KwotyPozycji O_II
        {
            get {
                return this.rZiSKalk_O_IIField;
            }
            set {
                this.rZiSKalk_O_IIField = value;
            }
        }
    }
}
