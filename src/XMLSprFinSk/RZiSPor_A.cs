/*
 * Holds three amounts and five KwotyPozycji children for XmlSerializer, and is reached through
 * RZiSPor.A. Code uses the decimal amounts. The serializer uses their string twins, which write
 * two decimals in the invariant culture and quietly ignore text they cannot parse. KwotaB1 is
 * written only when it is not zero. After the amounts, the children are written as A_J, A_I, A_II,
 * A_III and A_IV, in the order they are declared.
 */
namespace XMLSprFinSk
{
    public class RZiSPor_A
    {
        /// <summary>
        /// These three fields hold the node's own amounts. Each is shared by a decimal property and
        /// a string property, so either can set it.
        /// </summary>
        private decimal kwotaAField;
        private decimal kwotaBField;
        private decimal kwotaB1Field;
        /// <summary>
        /// The field for A_J is listed before those for A_I to A_IV, but the property order is what
        /// decides the XML element order.
        /// </summary>
        private KwotyPozycji rZiSPor_A_JField;

        private KwotyPozycji rZiSPor_A_IField;

        private KwotyPozycji rZiSPor_A_IIField;

        private KwotyPozycji rZiSPor_A_IIIField;

        private KwotyPozycji rZiSPor_A_IVField;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA { get { return kwotaAField; } set { kwotaAField = value; } }

        /// <summary>
        /// Only this string form reaches the XML, as element KwotaA. The attribute gives the
        /// element name, so renaming the property does not change the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                // The value is formatted with two decimals, so 7m becomes "7.00" and 0.005m rounds
                // to "0.01".
                return kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); ;
            }
            set
            {
                decimal thisKwotaA;
                thisKwotaA = 0;
                // If the text does not parse, the assignment is skipped, so malformed input leaves
                // the amount as it was, 0 on a new object, instead of throwing.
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
            get
            {
                return kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); ;
            }
            set
            {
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
            get
            {
                return kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); ;
            }
            set
            {
                decimal thisKwotaA;
                thisKwotaA = 0;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out thisKwotaA))
                {
                    kwotaB1Field = thisKwotaA;
                }
            }
        }

        /// <summary>
        /// This method is tied to KwotaB1String by its name. Exactly zero hides the element, but
        /// -0.01m does not.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            // jeżeli KwotaB1 równa 0 to element nie jest dołączany do pliku XML
            return (KwotaB1 != 0.0m);
        }

        /// <summary>
        /// A_J is declared before A_I, so its element precedes A_I in the output. Moving this
        /// property would reorder the XML.
        /// </summary>
        public KwotyPozycji A_J
        {
            get
            {
                return this.rZiSPor_A_JField;
            }
            set
            {
                this.rZiSPor_A_JField = value;
            }
        }

        /// <summary>
        /// A_I through A_IV follow A_J in numeral order, each written under its own property name.
        /// </summary>
        public KwotyPozycji A_I
        {
            get
            {
                return this.rZiSPor_A_IField;
            }
            set
            {
                this.rZiSPor_A_IField = value;
            }
        }

        public KwotyPozycji A_II
        {
            get
            {
                return this.rZiSPor_A_IIField;
            }
            set
            {
                this.rZiSPor_A_IIField = value;
            }
        }

        public KwotyPozycji A_III
        {
            get
            {
                return this.rZiSPor_A_IIIField;
            }
            set
            {
                this.rZiSPor_A_IIIField = value;
            }
        }

        public KwotyPozycji A_IV
        {
            get
            {
                return this.rZiSPor_A_IVField;
            }
            set
            {
                this.rZiSPor_A_IVField = value;
            }
        }
    }
}
