/*
 * Holds three amounts and eight children for XmlSerializer, and is reached through RZiSPor.B. Six
 * of the children are plain KwotyPozycji. B_IV and B_VI are typed RZiSPor_B_IV and RZiSPor_B_VI,
 * and each of those carries its own amounts and one further child, making this the deepest branch
 * of the tree. Amounts are serialized only through their string twins in the invariant culture,
 * and KwotaB1 is skipped when zero. Children follow the amounts in declaration order, from B_I to
 * B_VIII.
 */
namespace XMLSprFinSk
{
    public class RZiSPor_B
    {
        /// <summary>
        /// Each amount field is read and written by both its decimal property and its string
        /// property, so the two never disagree.
        /// </summary>
        private decimal kwotaAField;
        private decimal kwotaBField;
        private decimal kwotaB1Field;
        private KwotyPozycji rZiSPor_B_IField;

        private KwotyPozycji rZiSPor_B_IIField;

        private KwotyPozycji rZiSPor_B_IIIField;

        /// <summary>
        /// B_IV and B_VI are the two children typed as nested nodes rather than as KwotyPozycji.
        /// </summary>
        private RZiSPor_B_IV rZiSPor_B_IVField;

        private KwotyPozycji rZiSPor_B_VField;

        private RZiSPor_B_VI rZiSPor_B_VIField;

        private KwotyPozycji rZiSPor_B_VIIField;

        private KwotyPozycji rZiSPor_B_VIIIField;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA { get { return kwotaAField; } set { kwotaAField = value; } }

        /// <summary>
        /// The decimal KwotaA is ignored by the serializer, so this property alone writes and reads
        /// the KwotaA element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get {
                // The format always gives two decimals with a dot, so 1500m is written as
                // "1500.00" in every culture.
                return kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); ;}
            set {
                decimal thisKwotaA;
                thisKwotaA = 0;
                // Text is parsed in the invariant culture, so "2.50" gives 2.5 even where the
                // local decimal mark is a comma. Unparsable text leaves the field unchanged.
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
        /// XmlSerializer calls this method before writing KwotaB1String and omits the element when
        /// KwotaB1 is exactly zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            // jeżeli KwotaB1 równa 0 to element nie jest dołączany do pliku XML
            return (KwotaB1 != 0.0m);
        }

        /// <summary>
        /// B_I to B_III are written right after the three amounts, in numeral order.
        /// </summary>
        public KwotyPozycji B_I
        {
            get
            {
                return this.rZiSPor_B_IField;
            }
            set
            {
                this.rZiSPor_B_IField = value;
            }
        }

        public KwotyPozycji B_II
        {
            get
            {
                return this.rZiSPor_B_IIField;
            }
            set
            {
                this.rZiSPor_B_IIField = value;
            }
        }

        public KwotyPozycji B_III
        {
            get
            {
                return this.rZiSPor_B_IIIField;
            }
            set
            {
                this.rZiSPor_B_IIIField = value;
            }
        }

        /// <summary>
        /// Assigning B_IV brings in a whole RZiSPor_B_IV node, with its own three amounts and its
        /// B_IV_1 child.
        /// </summary>
        public RZiSPor_B_IV B_IV
        {
            get
            {
                return this.rZiSPor_B_IVField;
            }
            set
            {
                this.rZiSPor_B_IVField = value;
            }
        }

        public KwotyPozycji B_V
        {
            get
            {
                return this.rZiSPor_B_VField;
            }
            set
            {
                this.rZiSPor_B_VField = value;
            }
        }

        /// <summary>
        /// B_VI sits between B_V and B_VII in the output. Like B_IV, it adds a nested node with its
        /// own amounts and one child, B_VI_1.
        /// </summary>
        public RZiSPor_B_VI B_VI
        {
            get
            {
                return this.rZiSPor_B_VIField;
            }
            set
            {
                this.rZiSPor_B_VIField = value;
            }
        }

        public KwotyPozycji B_VII
        {
            get
            {
                return this.rZiSPor_B_VIIField;
            }
            set
            {
                this.rZiSPor_B_VIIField = value;
            }
        }

        /// <summary>
        /// B_VIII is declared last, so its element closes this node's output.
        /// </summary>
        public KwotyPozycji B_VIII
        {
            get
            {
                return this.rZiSPor_B_VIIIField;
            }
            set
            {
                this.rZiSPor_B_VIIIField = value;
            }
        }
    }
}
