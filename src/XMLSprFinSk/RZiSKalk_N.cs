/*
 * Holds three amounts and two KwotyPozycji children, N_I and N_II, for XmlSerializer. Each amount
 * is stored as a decimal and reaches the XML through a string twin in the invariant culture.
 * KwotaA and KwotaB are always written, even as "0.00", while KwotaB1 appears only when it is not
 * zero. The two children follow the amounts in declaration order.
 */
namespace XMLSprFinSk
{
    public class RZiSKalk_N
    {
        /// <summary>
        /// Each field is shared by a decimal property and its string twin, so both views always
        /// agree.
        /// </summary>
        private decimal kwotaAField;
        private decimal kwotaBField;
        private decimal kwotaB1Field;
        private KwotyPozycji rZiSKalk_N_IField;
        private KwotyPozycji rZiSKalk_N_IIField;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA { get { return kwotaAField; } set { kwotaAField = value; } }

        /// <summary>
        /// The decimal KwotaA is excluded, so this string property alone produces the KwotaA
        /// element in the namespace given here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get {
                // The invariant culture fixes the dot as the decimal mark, so 12.5m is written as
                // "12.50" whatever the current culture is.
                return kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); ;}
            set {
                decimal thisKwotaA;
                thisKwotaA = 0;
                // A string that fails to parse, including an empty one, is dropped without any
                // error, and the field keeps its last value.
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
        /// This method is named after the serialized property, KwotaB1String, rather than KwotaB1,
        /// because XmlSerializer looks it up by that name.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            // jeżeli KwotaB1 równa 0 to element nie jest dołączany do pliku XML
            return (KwotaB1 != 0.0m);
        }

        /// <summary>
        /// N_I is declared before N_II, so it is written first. Swapping the two properties would
        /// swap their elements in the output.
        /// </summary>
        public KwotyPozycji N_I
        {
            get {
                return this.rZiSKalk_N_IField;
            }
            set {
                this.rZiSKalk_N_IField = value;
            }
        }

        public KwotyPozycji N_II
        {
            get {
                return this.rZiSKalk_N_IIField;
            }
            set {
                this.rZiSKalk_N_IIField = value;
            }
        }
    }
}
