/*
 * Holds three amounts and four KwotyPozycji children, D_I to D_IV, and is the type stored in
 * RZiSPor.D. Amounts live in decimal fields and are serialized only through string twins that
 * format and parse them in the invariant culture with two decimals. KwotaA and KwotaB are always
 * written, while KwotaB1 appears only when it is not zero. The children are written after the
 * amounts, in declaration order.
 */
namespace XMLSprFinSk
{
    public class RZiSPor_D
    {
        /// <summary>
        /// Each field is the single store behind a decimal property and its string twin, so setting
        /// either property updates both views.
        /// </summary>
        private decimal kwotaAField;
        private decimal kwotaBField;
        private decimal kwotaB1Field;
        private KwotyPozycji rZiSPor_D_IField;
      
        private KwotyPozycji rZiSPor_D_IIField;

        private KwotyPozycji rZiSPor_D_IIIField;

        private KwotyPozycji rZiSPor_D_IVField;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA { get { return kwotaAField; } set { kwotaAField = value; } }

        /// <summary>
        /// The serializer writes this string, not the decimal, as element KwotaA, because the
        /// decimal property above it is ignored.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get {
                // The fixed format pads or rounds to two places, so 10.1m becomes "10.10" and
                // 10.125m becomes "10.13".
                return kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); ;}
            set {
                decimal thisKwotaA;
                thisKwotaA = 0;
                // Commas are read as thousands separators, not as a decimal mark, so "10,5" does
                // not give 10.5. Text that fails to parse leaves the field unchanged.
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
        /// Only a KwotaB1 of exactly zero is hidden, and a missing element on reading leaves
        /// KwotaB1 at 0, so zero round-trips.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            // jeżeli KwotaB1 równa 0 to element nie jest dołączany do pliku XML
            return (KwotaB1 != 0.0m);
        }

        /// <summary>
        /// D_I is written first among the children, directly after the three amounts.
        /// </summary>
        public KwotyPozycji D_I
        {
            get
            {
                return this.rZiSPor_D_IField;
            }
            set
            {
                this.rZiSPor_D_IField = value;
            }
        }

        public KwotyPozycji D_II
        {
            get
            {
                return this.rZiSPor_D_IIField;
            }
            set
            {
                this.rZiSPor_D_IIField = value;
            }
        }

        public KwotyPozycji D_III
        {
            get
            {
                return this.rZiSPor_D_IIIField;
            }
            set
            {
                this.rZiSPor_D_IIIField = value;
            }
        }

        /// <summary>
        /// D_IV is declared last, so its element ends this node's output.
        /// </summary>
        public KwotyPozycji D_IV
        {
            get
            {
                return this.rZiSPor_D_IVField;
            }
            set
            {
                this.rZiSPor_D_IVField = value;
            }
        }
    }
}
