/*
 * Defines the classes XmlSerializer uses for the JednostkaInnaBilans element tree: an Aktywa side
 * and a Pasywa side, each with nested position classes, some of them the shared KwotyPozycji. Most
 * classes carry three amounts, KwotaA, KwotaB and KwotaB1. Each amount is kept as a decimal that
 * code reads and sets directly, and is mirrored by a string property that the serializer uses
 * instead. On writing, the string property formats the decimal with two fixed decimal places in
 * the invariant culture. On reading, it parses the text back into the decimal. A ShouldSerialize
 * method leaves KwotaB1 out of the XML whenever it is zero.
 */
using System.Xml.Serialization;
using System.Globalization;

namespace XMLSprFin
{
    /// <summary>
    /// Holds the Aktywa and Pasywa elements. Both are placed in the structures namespace, unlike
    /// the amount elements inside them, which use the definitions namespace.
    /// </summary>
    public class JednostkaInnaBilans
    {

        private Aktywa aktywaField;

        private Pasywa pasywaField;

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury")]
        public Aktywa Aktywa
        {
            get
            {
                return this.aktywaField;
            }
            set
            {
                this.aktywaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury")]
        public Pasywa Pasywa
        {
            get
            {
                return this.pasywaField;
            }
            set
            {
                this.pasywaField = value;
            }
        }
    }

    /// <summary>
    /// Carries the three amounts for the Aktywa element, followed by its Aktywa_A to Aktywa_D
    /// children.
    /// </summary>
    public class Aktywa
    {

        /// <summary>
        /// These decimals are the actual values. The String properties below only convert them to
        /// and from XML text, so code setting amounts should use KwotaA, KwotaB and KwotaB1.
        /// </summary>
        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        private Aktywa_A aktywa_AField;

        private Aktywa_B aktywa_BField;

        private KwotyPozycji aktywa_CField;

        private KwotyPozycji aktywa_DField;

        /// <summary>
        /// XmlIgnore keeps the raw decimal out of the XML, so the amount is written only once,
        /// through KwotaAString with its fixed format.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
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
        /// Formats with the "0.00" pattern in the invariant culture: always a dot separator, two
        /// decimals and no thousands grouping. For example, 1234.5 becomes "1234.50", 7 becomes
        /// "7.00" and 1.239 becomes "1.24".
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                return kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            // Parses with NumberStyles.Number in the invariant culture, which accepts surrounding
            // spaces, a leading or trailing sign, a dot decimal point and comma group separators,
            // but no exponent or currency symbol. Text that fails to parse, such as "abc" or an
            // empty element, leaves the field at its previous value, which is 0 on a new object.
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal d))
                {
                    kwotaAField = d;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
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
                return kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal d))
                {
                    kwotaBField = d;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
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
        /// Element KwotaB1, with the same format and parse rules as KwotaAString, but written only
        /// when ShouldSerializeKwotaB1String returns true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal d))
                {
                    kwotaB1Field = d;
                }
            }
        }

        /// <summary>
        /// XmlSerializer calls this before writing KwotaB1String. A zero amount of any scale, such
        /// as 0 or 0.00, returns false, and the element is omitted. When the element is missing on
        /// reading, KwotaB1 stays 0. KwotaA and KwotaB have no such method, so they are written
        /// even when they are "0.00".
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return KwotaB1 != 0.00m;
        }

        /// <summary>
        /// Child properties without attributes become elements named after the property, in the
        /// namespace in effect for the Aktywa element. A null child writes no element.
        /// </summary>
        public Aktywa_A Aktywa_A
        {
            get
            {
                return this.aktywa_AField;
            }
            set
            {
                this.aktywa_AField = value;
            }
        }

        public Aktywa_B Aktywa_B
        {
            get
            {
                return this.aktywa_BField;
            }
            set
            {
                this.aktywa_BField = value;
            }
        }

        /// <summary>
        /// Aktywa_C and Aktywa_D reuse KwotyPozycji, so they carry only the three amounts and no
        /// further children.
        /// </summary>
        public KwotyPozycji Aktywa_C
        {
            get
            {
                return this.aktywa_CField;
            }
            set
            {
                this.aktywa_CField = value;
            }
        }

        public KwotyPozycji Aktywa_D
        {
            get
            {
                return this.aktywa_DField;
            }
            set
            {
                this.aktywa_DField = value;
            }
        }
    }

    /// <summary>
    /// Mirrors Aktywa for the Pasywa element: the same three amounts with the same string mapping
    /// and the same zero rule for KwotaB1, but only two children, Pasywa_A and Pasywa_B.
    /// </summary>
    public class Pasywa
    {

        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        private Pasywa_A pasywa_AField;

        private Pasywa_B pasywa_BField;

        /// <summary>
        /// Excluded from the XML for the same reason as Aktywa.KwotaA. The amount travels through
        /// KwotaAString.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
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
                return kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // Same rule as the Aktywa setters: text that does not parse under invariant
                // NumberStyles.Number keeps the current value rather than failing.
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal d))
                {
                    kwotaAField = d;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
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
                return kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal d))
                {
                    kwotaBField = d;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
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
                return kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal d))
                {
                    kwotaB1Field = d;
                }
            }
        }

        /// <summary>
        /// Leaves KwotaB1 out of the Pasywa element when it equals zero, in the same way as in
        /// Aktywa.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return KwotaB1 != 0.00m;
        }

        public Pasywa_A Pasywa_A
        {
            get
            {
                return this.pasywa_AField;
            }
            set
            {
                this.pasywa_AField = value;
            }
        }

        public Pasywa_B Pasywa_B
        {
            get
            {
                return this.pasywa_BField;
            }
            set
            {
                this.pasywa_BField = value;
            }
        }
    }

    /// <summary>
    /// The smallest amount holder: KwotaA, KwotaB and KwotaB1 with no child positions. It is used
    /// directly for Aktywa_C, Aktywa_D and KotyPozycjiSprawozdania.
    /// </summary>
    public class KwotyPozycji
    {

        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        [System.Xml.Serialization.XmlIgnore]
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
                // Same "0.00" invariant formatting as in Aktywa. For example, 0.5 is written as
                // "0.50".
                return kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal d))
                {
                    kwotaAField = d;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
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
                return kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal d))
                {
                    kwotaBField = d;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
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
                return kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal d))
                {
                    kwotaB1Field = d;
                }
            }
        }

        /// <summary>
        /// Reads the field directly rather than the KwotaB1 property. Both hold the same value, so
        /// the result matches the other classes: a zero amount is not written.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return kwotaB1Field != 0.00m;
        }
    }

    /// <summary>
    /// Pairs a NazwaPozycji text with one KwotyPozycji amount set, both in the definitions
    /// namespace. If KwotyPozycji is null, only the name element is written.
    /// </summary>
    public class KwotyPozycjiSprawozdania
    {

        private string nazwaPozycjiField;

        private KwotyPozycji kwotyPozycjiField;

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string NazwaPozycji
        {
            get
            {
                return this.nazwaPozycjiField;
            }
            set
            {
                this.nazwaPozycjiField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public KwotyPozycji KwotyPozycji
        {
            get
            {
                return this.kwotyPozycjiField;
            }
            set
            {
                this.kwotyPozycjiField = value;
            }
        }
    }

    /// <summary>
    /// Carries the three amounts for Aktywa_A, followed by its Aktywa_A_I to Aktywa_A_V children.
    /// The amount handling is the same as in Aktywa.
    /// </summary>
    public class Aktywa_A
    {

        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        private Aktywa_A_I aktywa_A_IField;

        private Aktywa_A_II aktywa_A_IIField;

        private Aktywa_A_III aktywa_A_IIIField;

        private Aktywa_A_IV aktywa_A_IVField;

        private Aktywa_A_V aktywa_A_VField;

        /// <summary>
        /// Kept out of the XML, so KwotaAString is the only way this amount is serialized.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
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
                // For example, -15.2 is written as "-15.20". The sign is kept and the second
                // decimal place is filled with a zero.
                return kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal d))
                {
                    kwotaAField = d;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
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
                return kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal d))
                {
                    kwotaBField = d;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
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
                return kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal d))
                {
                    kwotaB1Field = d;
                }
            }
        }

        /// <summary>
        /// Drops the KwotaB1 element for Aktywa_A when its amount is zero, so a zero and a missing
        /// element both deserialize to 0.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return KwotaB1 != 0.00m;
        }

        /// <summary>
        /// The Aktywa_A_I to Aktywa_A_V children are written in declaration order, as elements
        /// named after these properties. A child that is left null is omitted from the output.
        /// </summary>
        public Aktywa_A_I Aktywa_A_I
        {
            get
            {
                return this.aktywa_A_IField;
            }
            set
            {
                this.aktywa_A_IField = value;
            }
        }

        public Aktywa_A_II Aktywa_A_II
        {
            get
            {
                return this.aktywa_A_IIField;
            }
            set
            {
                this.aktywa_A_IIField = value;
            }
        }

        public Aktywa_A_III Aktywa_A_III
        {
            get
            {
                return this.aktywa_A_IIIField;
            }
            set
            {
                this.aktywa_A_IIIField = value;
            }
        }

        public Aktywa_A_IV Aktywa_A_IV
        {
            get
            {
                return this.aktywa_A_IVField;
            }
            set
            {
                this.aktywa_A_IVField = value;
            }
        }

        public Aktywa_A_V Aktywa_A_V
        {
            get
            {
                return this.aktywa_A_VField;
            }
            set
            {
                this.aktywa_A_VField = value;
            }
        }
    }
}
