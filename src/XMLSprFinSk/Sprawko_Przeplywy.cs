/*
 * Defines two XML-serializable classes, PrzeplywyPosr_E and PrzeplywyPosr_G, with identical shape:
 * three decimal amounts and one KwotyPozycji child, E_1 or G_1. Each amount is kept as a decimal
 * that code reads and writes, plus a paired string property that XmlSerializer uses instead. On
 * output that string is formatted with two decimals in the invariant culture, and on input it is
 * parsed back. KwotaA and KwotaB are always written, showing 0.00 when never set, while KwotaB1 is
 * written only when it is not zero. No state is shared between the two classes or between
 * instances.
 */
namespace XMLSprFinSk
{
    /// <summary>
    /// Code works with KwotaA, KwotaB and KwotaB1; the serializer sees only their String twins,
    /// because the decimal properties are marked XmlIgnore.
    /// </summary>
    public class PrzeplywyPosr_E
    {

        /// <summary>
        /// Backing fields default to 0, which is also what the string setters leave in place when
        /// parsing fails on a fresh instance.
        /// </summary>
        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        private KwotyPozycji przeplywyPosr_E_IField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA
        {
            get
            {
                return this.kwotaAField;
            }
            set
            {
                this.kwotaAField = value;
            }
        }

        /// <summary>
        /// The XML element is named KwotaA but maps to this string property; the getter pins format
        /// and culture so output never depends on the machine's locale, e.g. 1234.5 gives "1234.50"
        /// and -12 gives "-12.00", with no group separators.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal number;
                number = 0;
                // NumberStyles.Number accepts surrounding spaces, a sign, a decimal point and
                // commas as group separators, but not exponents, so "1e3" fails; on failure,
                // including null, the field keeps its previous value instead of being reset.
                if (((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out number) == true)))
                {
                    this.kwotaAField = number;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB
        {
            get
            {
                return this.kwotaBField;
            }
            set
            {
                this.kwotaBField = value;
            }
        }

        /// <summary>
        /// Same pattern as KwotaAString, and likewise always emitted, since this class has no
        /// ShouldSerialize method for it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal number;
                number = 0;
                if (((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out number) == true)))
                {
                    this.kwotaBField = number;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB1
        {
            get
            {
                return this.kwotaB1Field;
            }
            set
            {
                this.kwotaB1Field = value;
            }
        }

        /// <summary>
        /// KwotaB1String is the one amount whose output is conditional; when its getter does run,
        /// it formats the same way as the others.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal number;
                number = 0;
                if (((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out number) == true)))
                {
                    this.kwotaB1Field = number;
                }
            }
        }
        /// <summary>
        /// Sprawdza czy surowa wartosc zostala ustawiona.
        /// Type="xs:decimal" minOccurs="0" - to wartosc opcjonalna.
        /// Ten warunek spowoduje ze gdy nie podamy wartosi, w dokumencie finalnym wartosi nie bedzie.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
                // Compares the decimal, not the formatted text, so 0.001 is written even though it
                // prints as "0.00", while an explicitly assigned 0 is dropped just like a value
                // never set.
                return (KwotaB1 != 0);
        }

        /// <summary>
        /// Has no XmlElement attribute, so it is written under the property name E_1 with no
        /// namespace set here, and it is left out while null.
        /// </summary>
        public KwotyPozycji E_1
        {
            get
            {
                return this.przeplywyPosr_E_IField;
            }
            set
            {
                this.przeplywyPosr_E_IField = value;
            }
        }
    }

    /// <summary>
    /// Mirrors PrzeplywyPosr_E member for member, and only the child property differs, G_1 instead
    /// of E_1; keeping the two classes matching means editing both.
    /// </summary>
    public class PrzeplywyPosr_G
    {

        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        private KwotyPozycji przeplywyPosr_G_IField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA
        {
            get
            {
                return this.kwotaAField;
            }
            set
            {
                this.kwotaAField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal number;
                number = 0;
                // A value like " 42.10 " parses to 42.10 because leading and trailing white space
                // is allowed, while "abc" leaves the old amount untouched.
                if (((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out number) == true)))
                {
                    this.kwotaAField = number;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB
        {
            get
            {
                return this.kwotaBField;
            }
            set
            {
                this.kwotaBField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal number;
                number = 0;
                if (((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out number) == true)))
                {
                    this.kwotaBField = number;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB1
        {
            get
            {
                return this.kwotaB1Field;
            }
            set
            {
                this.kwotaB1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal number;
                number = 0;
                if (((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out number) == true)))
                {
                    this.kwotaB1Field = number;
                }
            }
        }
        /// <summary>
        /// Sprawdza czy surowa wartosc zostala ustawiona.
        /// Type="xs:decimal" minOccurs="0" - to wartosc opcjonalna.
        /// Ten warunek spowoduje ze gdy nie podamy wartosi, w dokumencie finalnym wartosi nie bedzie.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            // XmlSerializer finds this method by its name, ShouldSerialize plus the property name
            // KwotaB1String, so renaming either side breaks the link and the element would then
            // always be written.
            return (KwotaB1 != 0);
        }

        /// <summary>
        /// Written as G_1 after the three amounts, following declaration order.
        /// </summary>
        public KwotyPozycji G_1
        {
            get
            {
                return this.przeplywyPosr_G_IField;
            }
            set
            {
                this.przeplywyPosr_G_IField = value;
            }
        }
    }
}
