/*
 * Builds the upper part of an XML object tree for XmlSerializer. The outer class
 * SkonsolidowanyRachPrzeplywowJednostkaInna holds two elements, PrzeplywyBezp and PrzeplywyPosr,
 * each placed in a namespace set by attribute. PrzeplywyBezp branches into seven children, A to G.
 * A and B are of types PrzeplywyBezp_A and PrzeplywyBezp_B, whose children either group further
 * nodes or, like PrzeplywyBezp_A_I and PrzeplywyBezp_A_II, carry three decimal amounts plus
 * KwotyPozycji leaves. Nodes with amounts keep each one in a single field exposed as a decimal for
 * code and as a two-decimal invariant string for the XML, and they write KwotaB1 only when it is
 * nonzero.
 */
namespace XMLSprFinSk
{
    /// <summary>
    /// Its two properties each carry an XmlElement attribute that sets a namespace different from
    /// the one used for the Kwota elements. Changing either namespace string changes which XML this
    /// class reads and writes.
    /// </summary>
    public class SkonsolidowanyRachPrzeplywowJednostkaInna
    {
        private PrzeplywyBezp przeplywyBezpField;

        private PrzeplywyPosr przeplywyPosrField;

        /// <summary>
        /// XmlElement without a name keeps the property name as the element name and only sets its
        /// namespace. A null value writes no element.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/SkonsolidowanaJednostkaInnaStruktury")]
        public PrzeplywyBezp PrzeplywyBezp
        {
            get
            {
                return this.przeplywyBezpField;
            }
            set
            {
                this.przeplywyBezpField = value;
            }
        }

        /// <summary>
        /// Second child, serialized in the same namespace as PrzeplywyBezp; a null value produces
        /// no element.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/SkonsolidowanaJednostkaInnaStruktury")]
        public PrzeplywyPosr PrzeplywyPosr
        {
            get
            {
                return this.przeplywyPosrField;
            }
            set
            {
                this.przeplywyPosrField = value;
            }
        }
    }

    /// <summary>
    /// Grouping node with no amounts of its own, made of seven children. D and F are plain
    /// KwotyPozycji, and the rest have their own node types.
    /// </summary>
    public class PrzeplywyBezp
    {
        private PrzeplywyBezp_A przeplywyBezp_AField;

        private PrzeplywyBezp_B przeplywyBezp_BField;

        private PrzeplywyBezp_C przeplywyBezp_CField;

        private KwotyPozycji przeplywyBezp_DField;

        private PrzeplywyBezp_E przeplywyBezp_EField;

        private KwotyPozycji przeplywyBezp_FField;

        private PrzeplywyBezp_G przeplywyBezp_GField;

        /// <summary>
        /// Each child is written as an element named after its property, A through G, and is
        /// skipped on output when null.
        /// </summary>
        public PrzeplywyBezp_A A
        {
            get
            {
                return this.przeplywyBezp_AField;
            }
            set
            {
                this.przeplywyBezp_AField = value;
            }
        }

        public PrzeplywyBezp_B B
        {
            get
            {
                return this.przeplywyBezp_BField;
            }
            set
            {
                this.przeplywyBezp_BField = value;
            }
        }

        public PrzeplywyBezp_C C
        {
            get
            {
                return this.przeplywyBezp_CField;
            }
            set
            {
                this.przeplywyBezp_CField = value;
            }
        }

        public KwotyPozycji D
        {
            get
            {
                return this.przeplywyBezp_DField;
            }
            set
            {
                this.przeplywyBezp_DField = value;
            }
        }

        public PrzeplywyBezp_E E
        {
            get
            {
                return this.przeplywyBezp_EField;
            }
            set
            {
                this.przeplywyBezp_EField = value;
            }
        }

        public KwotyPozycji F
        {
            get
            {
                return this.przeplywyBezp_FField;
            }
            set
            {
                this.przeplywyBezp_FField = value;
            }
        }

        public PrzeplywyBezp_G G
        {
            get
            {
                return this.przeplywyBezp_GField;
            }
            set
            {
                this.przeplywyBezp_GField = value;
            }
        }
    }

    /// <summary>
    /// Groups two nodes that carry amounts, A_I and A_II, and a KwotyPozycji leaf, A_III. Like
    /// PrzeplywyBezp, it carries no amounts itself.
    /// </summary>
    public class PrzeplywyBezp_A
    {
        private PrzeplywyBezp_A_I przeplywyBezp_A_IField;

        private PrzeplywyBezp_A_II przeplywyBezp_A_IIField;

        private KwotyPozycji przeplywyBezp_A_IIIField;

        public PrzeplywyBezp_A_I A_I
        {
            get
            {
                return this.przeplywyBezp_A_IField;
            }
            set
            {
                this.przeplywyBezp_A_IField = value;
            }
        }

        public PrzeplywyBezp_A_II A_II
        {
            get
            {
                return this.przeplywyBezp_A_IIField;
            }
            set
            {
                this.przeplywyBezp_A_IIField = value;
            }
        }

        public KwotyPozycji A_III
        {
            get
            {
                return this.przeplywyBezp_A_IIIField;
            }
            set
            {
                this.przeplywyBezp_A_IIIField = value;
            }
        }
    }

    /// <summary>
    /// Node with three decimal amounts and two KwotyPozycji children, A_I_1 and A_I_2.
    /// </summary>
    public class PrzeplywyBezp_A_I
    {
        /// <summary>
        /// One field per amount, each shared by a decimal property and a string property so the two
        /// views agree.
        /// </summary>
        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        private KwotyPozycji przeplywyBezp_A_I_1Field;

        private KwotyPozycji przeplywyBezp_A_I_2Field;

        /// <summary>
        /// For use in code; XmlIgnore leaves the XML output to KwotaAString.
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
        /// Writes the field as fixed-point text with two decimals and a dot: 1500 gives "1500.00"
        /// and -2.3449 gives "-2.34". No group separators are written, even for large amounts.
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            // XmlSerializer calls this setter with the element text during deserialization.
            // Program code can also call it to load an amount from text.
            set
            {
                decimal kwota;
                kwota = decimal.Zero;
                // The Number style allows surrounding whitespace, a leading or trailing sign, a
                // dot and commas as group separators, so "1,234.50" reads as 1234.50. A comma is
                // never taken as a decimal point.
                // On null, empty, non-numeric or out-of-range text the parse fails and the field
                // keeps its previous value, which is zero on a new object. No exception is raised.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwota))
                {
                    this.kwotaAField = kwota;
                }
            }
        }

        /// <summary>
        /// Same decimal-and-string pair as KwotaA, here for the KwotaB element.
        /// </summary>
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

        /// <summary>
        /// There is no ShouldSerialize method for this property, so the KwotaB element is written
        /// even at zero, as "0.00".
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal kwota;
                kwota = decimal.Zero;
                // Same parse rules as KwotaAString: "+7.5" gives 7.5, while "7.5.1" fails and
                // leaves kwotaBField unchanged.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwota))
                {
                    this.kwotaBField = kwota;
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

        [System.Xml.Serialization.XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal kwota;
                kwota = decimal.Zero;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwota))
                {
                    this.kwotaB1Field = kwota;
                }
            }
        }

        /// <summary>
        /// Follows XmlSerializer's ShouldSerialize naming rule for KwotaB1String. A zero KwotaB1
        /// means no KwotaB1 element in the output, and reading such XML leaves the field at zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return this.KwotaB1 != decimal.Zero;
        }

        /// <summary>
        /// Leaf children. A null value writes no element, and an absent element reads back as null.
        /// </summary>
        public KwotyPozycji A_I_1
        {
            get
            {
                return this.przeplywyBezp_A_I_1Field;
            }
            set
            {
                this.przeplywyBezp_A_I_1Field = value;
            }
        }

        public KwotyPozycji A_I_2
        {
            get
            {
                return this.przeplywyBezp_A_I_2Field;
            }
            set
            {
                this.przeplywyBezp_A_I_2Field = value;
            }
        }
    }

    /// <summary>
    /// Same layout as PrzeplywyBezp_A_I, but with five KwotyPozycji children, A_II_1 to A_II_5.
    /// </summary>
    public class PrzeplywyBezp_A_II
    {
        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        private KwotyPozycji przeplywyBezp_A_II_1Field;

        private KwotyPozycji przeplywyBezp_A_II_2Field;

        private KwotyPozycji przeplywyBezp_A_II_3Field;

        private KwotyPozycji przeplywyBezp_A_II_4Field;

        private KwotyPozycji przeplywyBezp_A_II_5Field;

        /// <summary>
        /// Decimal view hidden from XML; setting it to 12.3456 makes KwotaAString write "12.35".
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
        /// The invariant culture keeps the output identical on every machine: 0.1 is written as
        /// "0.10", never "0,10".
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal kwota;
                kwota = decimal.Zero;
                // Thousands commas are tolerated anywhere in the integer part, so "1,2345" parses
                // as 12345. Text that does not parse leaves the field unchanged.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwota))
                {
                    this.kwotaAField = kwota;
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

        [System.Xml.Serialization.XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal kwota;
                kwota = decimal.Zero;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwota))
                {
                    this.kwotaBField = kwota;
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

        [System.Xml.Serialization.XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal kwota;
                kwota = decimal.Zero;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwota))
                {
                    this.kwotaB1Field = kwota;
                }
            }
        }

        /// <summary>
        /// KwotaB1 is emitted only when this returns true, that is, when the amount is not zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return this.KwotaB1 != decimal.Zero;
        }

        /// <summary>
        /// First of five leaf children, each written under its own property name and omitted when
        /// null.
        /// </summary>
        public KwotyPozycji A_II_1
        {
            get
            {
                return this.przeplywyBezp_A_II_1Field;
            }
            set
            {
                this.przeplywyBezp_A_II_1Field = value;
            }
        }

        public KwotyPozycji A_II_2
        {
            get
            {
                return this.przeplywyBezp_A_II_2Field;
            }
            set
            {
                this.przeplywyBezp_A_II_2Field = value;
            }
        }

        public KwotyPozycji A_II_3
        {
            get
            {
                return this.przeplywyBezp_A_II_3Field;
            }
            set
            {
                this.przeplywyBezp_A_II_3Field = value;
            }
        }

        public KwotyPozycji A_II_4
        {
            get
            {
                return this.przeplywyBezp_A_II_4Field;
            }
            set
            {
                this.przeplywyBezp_A_II_4Field = value;
            }
        }

        public KwotyPozycji A_II_5
        {
            get
            {
                return this.przeplywyBezp_A_II_5Field;
            }
            set
            {
                this.przeplywyBezp_A_II_5Field = value;
            }
        }
    }

    /// <summary>
    /// Grouping node with no amounts of its own. B_I and B_II carry amounts and their own nested
    /// children, and B_III is a KwotyPozycji leaf.
    /// </summary>
    public class PrzeplywyBezp_B
    {
        private PrzeplywyBezp_B_I przeplywyBezp_B_IField;

        private PrzeplywyBezp_B_II przeplywyBezp_B_IIField;

        private KwotyPozycji przeplywyBezp_B_IIIField;

        /// <summary>
        /// Start of the chain B_I, B_I_3, B_I_3_B, which nests nodes with amounts three levels
        /// deep.
        /// </summary>
        public PrzeplywyBezp_B_I B_I
        {
            get
            {
                return this.przeplywyBezp_B_IField;
            }
            set
            {
                this.przeplywyBezp_B_IField = value;
            }
        }

        public PrzeplywyBezp_B_II B_II
        {
            get
            {
                return this.przeplywyBezp_B_IIField;
            }
            set
            {
                this.przeplywyBezp_B_IIField = value;
            }
        }

        /// <summary>
        /// Leaf child; a null value means no B_III element is written.
        /// </summary>
        public KwotyPozycji B_III
        {
            get
            {
                return this.przeplywyBezp_B_IIIField;
            }
            set
            {
                this.przeplywyBezp_B_IIIField = value;
            }
        }
    }
}
