/*
 * Declares classes that XmlSerializer maps to nested XML elements, each node carrying three
 * decimal amounts and a set of child positions. Each amount lives in one private decimal field
 * that is exposed twice. A decimal property hidden from serialization is for program use. A string
 * property is what the serializer reads and writes, as an element in a fixed namespace, formatted
 * with exactly two decimals in invariant culture. Reading XML runs the string setters, which parse
 * leniently and silently keep the old value on bad input, while writing XML runs the getters.
 * KwotaB1 is omitted when zero through a ShouldSerialize method, and child positions are either
 * KwotyPozycji values or further node classes, as in Aktywa_B_II holding Aktywa_B_II_1, which
 * holds Aktywa_B_II_1_A.
 */
namespace XMLSprFin
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Xml;


    /// <summary>
    /// Node with three amounts and four KwotyPozycji children. None of the amounts is computed from
    /// the children, so the caller sets KwotaA, KwotaB and KwotaB1 separately, and any agreement
    /// between them and the children is left to whoever fills the tree.
    /// </summary>
    public class Aktywa_A_IV_3_A
    {
        /// <summary>
        /// Backing value shared by KwotaA and KwotaAString. A fresh instance starts at 0, so it is
        /// written as "0.00" if never set.
        /// </summary>
        private decimal kwotaAField;

        /// <summary>
        /// Backs both KwotaB and KwotaBString and defaults to 0, which is still written because
        /// KwotaB has no omission rule.
        /// </summary>
        private decimal kwotaBField;

        /// <summary>
        /// Backs KwotaB1 and KwotaB1String. While it stays 0, the KwotaB1 element is left out of
        /// the output.
        /// </summary>
        private decimal kwotaB1Field;

        /// <summary>
        /// Starts null until assigned. XmlSerializer writes no element for a null reference
        /// property like this one, so unset children simply do not appear in the output.
        /// </summary>
        private KwotyPozycji aktywa_A_IV_3_A_1Field;

        private KwotyPozycji aktywa_A_IV_3_A_2Field;

        private KwotyPozycji aktywa_A_IV_3_A_3Field;

        private KwotyPozycji aktywa_A_IV_3_A_4Field;

        /// <summary>
        /// Hidden from the serializer so that only the string form below produces the KwotaA
        /// element. Without this attribute the serializer would also emit this decimal, lacking the
        /// fixed two decimal places.
        /// </summary>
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
        /// The serializer goes through this string property in both directions. The element name is
        /// given explicitly so the XML says KwotaA rather than KwotaAString.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                // Fixed two places and invariant culture. For example, 1234.5 becomes "1234.50"
                // and 1234.567 becomes "1234.57", always with a dot separator whatever the
                // machine's culture and with no grouping commas.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);

            }
            set
            {
                // This initial zero is overwritten by TryParse, which sets the out value on
                // failure too. The field assignment below only happens on success.
                decimal kwota = new decimal();
                // NumberStyles.Number accepts surrounding whitespace, a leading or trailing sign,
                // a dot and comma group separators, so " 1,234.50 " parses to 1234.50. Text such
                // as "abc" or an empty element fails.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwota))
                {
                    // Only reached on a successful parse. A failed parse keeps the previous value,
                    // which is 0 on a newly created object during deserialization, and raises no
                    // error.
                    this.kwotaAField = kwota;
                }
                
            }
        }

        /// <summary>
        /// Short XmlIgnore form with the same effect as on KwotaA: the decimal stays out of the XML
        /// and KwotaBString carries it instead.
        /// </summary>
        [XmlIgnore]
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
                // Same formatting as KwotaAString. A negative value such as -42 is written as
                // "-42.00".
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);

            }
            set
            {
                decimal kwota = new decimal();
                // A value with more than two decimals in the XML, such as "10.125", is stored
                // exactly as parsed and only rounded to two places when written back out.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwota))
                {
                    this.kwotaBField = kwota;
                }

            }
        }

        /// <summary>
        /// Program-side view of the optional third amount. Setting it to anything other than 0
        /// makes the KwotaB1 element appear in the output.
        /// </summary>
        [XmlIgnore]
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
                // During serialization this runs only when ShouldSerializeKwotaB1String returns
                // true, so a zero amount never reaches this formatting on write.
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal kwota = new decimal();
                // If the XML has no KwotaB1 element, this setter is not called at all and the
                // field stays at 0, which matches the omission rule on write.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwota))
                {
                    this.kwotaB1Field = kwota;
                }
            }
        }

        /// <summary>
        /// XmlSerializer finds this method by the ShouldSerialize prefix plus the property name
        /// KwotaB1String. The test is numeric, so 0, 0.00 and -0.00 all compare equal to zero and
        /// are omitted, while 0.001 is kept and written as "0.00".
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            // Serialize KwotaB1 only if it's different than 0
            return KwotaB1 != 0;
        }

        /// <summary>
        /// Child positions are plain references. Assigning the same KwotyPozycji object to two
        /// properties makes it appear twice in the XML.
        /// </summary>
        public KwotyPozycji Aktywa_A_IV_3_A_1
        {
            get
            {
                return this.aktywa_A_IV_3_A_1Field;
            }
            set
            {
                this.aktywa_A_IV_3_A_1Field = value;
            }
        }

        public KwotyPozycji Aktywa_A_IV_3_A_2
        {
            get
            {
                return this.aktywa_A_IV_3_A_2Field;
            }
            set
            {
                this.aktywa_A_IV_3_A_2Field = value;
            }
        }

        public KwotyPozycji Aktywa_A_IV_3_A_3
        {
            get
            {
                return this.aktywa_A_IV_3_A_3Field;
            }
            set
            {
                this.aktywa_A_IV_3_A_3Field = value;
            }
        }

        /// <summary>
        /// Last child of this node. XmlSerializer emits members in the order reflection reports
        /// them, which in practice follows declaration order, so the amounts come before the
        /// children in the output.
        /// </summary>
        public KwotyPozycji Aktywa_A_IV_3_A_4
        {
            get
            {
                return this.aktywa_A_IV_3_A_4Field;
            }
            set
            {
                this.aktywa_A_IV_3_A_4Field = value;
            }
        }
    }


    /// <summary>
    /// Same shape as Aktywa_A_IV_3_A: three amounts plus four KwotyPozycji children, with no
    /// calculation linking the amounts to the children.
    /// </summary>
    public class Aktywa_A_IV_3_B
    {

        /// <summary>
        /// Written as "0.00" when never set, since only KwotaB1 has an omission rule.
        /// </summary>
        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        /// <summary>
        /// The four children are independent and each may be null. A null child is left out of the
        /// XML rather than written as an empty element.
        /// </summary>
        private KwotyPozycji aktywa_A_IV_3_B_1Field;

        private KwotyPozycji aktywa_A_IV_3_B_2Field;

        private KwotyPozycji aktywa_A_IV_3_B_3Field;

        private KwotyPozycji aktywa_A_IV_3_B_4Field;

        /// <summary>
        /// Setting this updates the same field that KwotaAString reads, so the XML always reflects
        /// the latest value set through either property.
        /// </summary>
        [XmlIgnore]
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
                // For example, KwotaA = 7 writes "7.00" and KwotaA = 0.5 writes "0.50".
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal kwota = new decimal();
                // Parsing in invariant culture reads a comma as a group separator, not a decimal
                // mark. XML produced with a dot, as the getter writes it, therefore round-trips
                // without loss.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwota))
                {
                    this.kwotaAField = kwota;
                }
            }
        }

        [XmlIgnore]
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
                decimal kwota = new decimal();
                // An element such as "1e3" is rejected because NumberStyles.Number does not
                // include exponent notation, so the field keeps its earlier value.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwota))
                {
                    this.kwotaBField = kwota;
                }
            }
        }

        [XmlIgnore]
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
                decimal kwota = new decimal();
                // Parentheses for negatives, as in "(5.00)", are not allowed by
                // NumberStyles.Number, so such input also fails here and leaves the field
                // unchanged.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwota))
                {
                    this.kwotaB1Field = kwota;
                }
            }
        }

        /// <summary>
        /// This is evaluated separately for each instance, so one node may carry KwotaB1 while a
        /// sibling node omits it.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            // Serialize KwotaB1 only if it's different than 0
            return KwotaB1 != 0;
        }

        public KwotyPozycji Aktywa_A_IV_3_B_1
        {
            get
            {
                return this.aktywa_A_IV_3_B_1Field;
            }
            set
            {
                this.aktywa_A_IV_3_B_1Field = value;
            }
        }

        public KwotyPozycji Aktywa_A_IV_3_B_2
        {
            get
            {
                return this.aktywa_A_IV_3_B_2Field;
            }
            set
            {
                this.aktywa_A_IV_3_B_2Field = value;
            }
        }

        public KwotyPozycji Aktywa_A_IV_3_B_3
        {
            get
            {
                return this.aktywa_A_IV_3_B_3Field;
            }
            set
            {
                this.aktywa_A_IV_3_B_3Field = value;
            }
        }

        /// <summary>
        /// Each child property keeps whatever object it is given. The class neither copies nor
        /// validates it.
        /// </summary>
        public KwotyPozycji Aktywa_A_IV_3_B_4
        {
            get
            {
                return this.aktywa_A_IV_3_B_4Field;
            }
            set
            {
                this.aktywa_A_IV_3_B_4Field = value;
            }
        }
    }

    /// <summary>
    /// Third sibling of the same form. Only the names of its four KwotyPozycji children differ from
    /// those in Aktywa_A_IV_3_A and Aktywa_A_IV_3_B.
    /// </summary>
    public class Aktywa_A_IV_3_C
    {
        private decimal kwotaAField;

        private decimal kwotaBField;

        /// <summary>
        /// Because this field starts at 0, a fresh node writes no KwotaB1 element until the value
        /// is set.
        /// </summary>
        private decimal kwotaB1Field;

        private KwotyPozycji aktywa_A_IV_3_C_1Field;

        private KwotyPozycji aktywa_A_IV_3_C_2Field;

        private KwotyPozycji aktywa_A_IV_3_C_3Field;

        private KwotyPozycji aktywa_A_IV_3_C_4Field;

        /// <summary>
        /// The serializer never sees this property. Code that fills the tree sets amounts here and
        /// reads them back unchanged, without the two-place rounding of the string form.
        /// </summary>
        [XmlIgnore]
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
                // A value of 1000000 is written as "1000000.00". The custom format has no group
                // separators, so large amounts stay one unbroken string of digits.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal kwota = new decimal();
                // Whitespace from an indented XML document, such as a value followed by a newline,
                // is tolerated because NumberStyles.Number allows leading and trailing white
                // space.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwota))
                {
                    this.kwotaAField = kwota;
                }
            }
        }

        [XmlIgnore]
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
                decimal kwota = new decimal();
                // A trailing sign, as in "15-", is accepted by NumberStyles.Number and stored as
                // -15.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwota))
                {
                    this.kwotaBField = kwota;
                }
            }
        }

        [XmlIgnore]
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
                decimal kwota = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwota))
                {
                    this.kwotaB1Field = kwota;
                }
            }
        }

        /// <summary>
        /// The check reads the decimal property rather than the string, so formatting never affects
        /// whether the element appears.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            // Serialize KwotaB1 only if it's different than 0
            return KwotaB1 != 0;
        }

        public KwotyPozycji Aktywa_A_IV_3_C_1
        {
            get
            {
                return this.aktywa_A_IV_3_C_1Field;
            }
            set
            {
                this.aktywa_A_IV_3_C_1Field = value;
            }
        }

        public KwotyPozycji Aktywa_A_IV_3_C_2
        {
            get
            {
                return this.aktywa_A_IV_3_C_2Field;
            }
            set
            {
                this.aktywa_A_IV_3_C_2Field = value;
            }
        }

        public KwotyPozycji Aktywa_A_IV_3_C_3
        {
            get
            {
                return this.aktywa_A_IV_3_C_3Field;
            }
            set
            {
                this.aktywa_A_IV_3_C_3Field = value;
            }
        }

        /// <summary>
        /// Last child position of this node. A null value here produces no element.
        /// </summary>
        public KwotyPozycji Aktywa_A_IV_3_C_4
        {
            get
            {
                return this.aktywa_A_IV_3_C_4Field;
            }
            set
            {
                this.aktywa_A_IV_3_C_4Field = value;
            }
        }
    }


    /// <summary>
    /// Smaller node with the same three amounts but only two KwotyPozycji children.
    /// </summary>
    public class Aktywa_A_V
    {

        private decimal kwotaAField;

        private decimal kwotaBField;

        /// <summary>
        /// Defaults to 0, which keeps KwotaB1 out of this node's XML until a non-zero value is set.
        /// </summary>
        private decimal kwotaB1Field;

        private KwotyPozycji aktywa_A_V_1Field;

        private KwotyPozycji aktywa_A_V_2Field;

        [XmlIgnore]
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
                // A value such as 99.999 is written as "100.00", so reading that XML back gives
                // 100.00 rather than the value originally stored.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal kwota = new decimal();
                // A null string, which TryParse rejects, also leaves the field untouched.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwota))
                {
                    this.kwotaAField = kwota;
                }
            }
        }

        [XmlIgnore]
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
                decimal kwota = new decimal();
                // Any input the style flags reject, such as a currency symbol or a stray letter,
                // leaves KwotaB at its prior value without signalling the failure.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwota))
                {
                    this.kwotaBField = kwota;
                }
            }
        }

        [XmlIgnore]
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
                decimal kwota = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwota))
                {
                    this.kwotaB1Field = kwota;
                }
            }
        }

        /// <summary>
        /// As in the other nodes, returning false here means the KwotaB1 element is skipped
        /// entirely, not written empty.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            // Serialize KwotaB1 only if it's different than 0
            return KwotaB1 != 0;
        }

        /// <summary>
        /// This node has only two children. Both start null and are omitted from the XML until
        /// assigned.
        /// </summary>
        public KwotyPozycji Aktywa_A_V_1
        {
            get
            {
                return this.aktywa_A_V_1Field;
            }
            set
            {
                this.aktywa_A_V_1Field = value;
            }
        }

        public KwotyPozycji Aktywa_A_V_2
        {
            get
            {
                return this.aktywa_A_V_2Field;
            }
            set
            {
                this.aktywa_A_V_2Field = value;
            }
        }
    }


    /// <summary>
    /// Node with three amounts and five KwotyPozycji children, the most of any class in this file.
    /// </summary>
    public class Aktywa_B_I
    {

        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        private KwotyPozycji aktywa_B_I_1Field;

        private KwotyPozycji aktywa_B_I_2Field;

        private KwotyPozycji aktywa_B_I_3Field;

        private KwotyPozycji aktywa_B_I_4Field;

        private KwotyPozycji aktywa_B_I_5Field;

        [XmlIgnore]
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
                // For example, KwotaA = 250.4 writes "250.40", while the stored decimal itself
                // keeps 250.4.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal kwota = new decimal();
                // The style flags allow a dot as the decimal point, so reading "250.40" back
                // restores 250.40, which equals the stored 250.4 as a number.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwota))
                {
                    this.kwotaAField = kwota;
                }
            }
        }

        [XmlIgnore]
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
                decimal kwota = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwota))
                {
                    this.kwotaBField = kwota;
                }
            }
        }

        [XmlIgnore]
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
                decimal kwota = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwota))
                {
                    this.kwotaB1Field = kwota;
                }
            }
        }

        /// <summary>
        /// Neither KwotaAString nor KwotaBString has a matching method, so those two elements are
        /// written even when their value is 0.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            // Serialize KwotaB1 only if it's different than 0
            return KwotaB1 != 0;
        }

        public KwotyPozycji Aktywa_B_I_1
        {
            get
            {
                return this.aktywa_B_I_1Field;
            }
            set
            {
                this.aktywa_B_I_1Field = value;
            }
        }

        public KwotyPozycji Aktywa_B_I_2
        {
            get
            {
                return this.aktywa_B_I_2Field;
            }
            set
            {
                this.aktywa_B_I_2Field = value;
            }
        }

        public KwotyPozycji Aktywa_B_I_3
        {
            get
            {
                return this.aktywa_B_I_3Field;
            }
            set
            {
                this.aktywa_B_I_3Field = value;
            }
        }

        public KwotyPozycji Aktywa_B_I_4
        {
            get
            {
                return this.aktywa_B_I_4Field;
            }
            set
            {
                this.aktywa_B_I_4Field = value;
            }
        }

        /// <summary>
        /// Fifth child. Like the others, it is omitted from the XML while it is null.
        /// </summary>
        public KwotyPozycji Aktywa_B_I_5
        {
            get
            {
                return this.aktywa_B_I_5Field;
            }
            set
            {
                this.aktywa_B_I_5Field = value;
            }
        }
    }


    /// <summary>
    /// Intermediate node whose three children are further node classes rather than KwotyPozycji
    /// values. Serializing it writes a nested subtree, each child bringing its own amounts and
    /// children.
    /// </summary>
    public class Aktywa_B_II
    {

        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        /// <summary>
        /// Child node references start null, so a subtree appears in the XML only after an
        /// Aktywa_B_II_1, Aktywa_B_II_2 or Aktywa_B_II_3 object is assigned.
        /// </summary>
        private Aktywa_B_II_1 aktywa_B_II_1Field;

        private Aktywa_B_II_2 aktywa_B_II_2Field;

        private Aktywa_B_II_3 aktywa_B_II_3Field;

        [XmlIgnore]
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
                // This node's own amount, set by the caller. It is not summed from Aktywa_B_II_1,
                // Aktywa_B_II_2 or Aktywa_B_II_3.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal kwota = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwota))
                {
                    this.kwotaAField = kwota;
                }
            }
        }

        [XmlIgnore]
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
                decimal kwota = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwota))
                {
                    this.kwotaBField = kwota;
                }
            }
        }

        [XmlIgnore]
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
                decimal kwota = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwota))
                {
                    this.kwotaB1Field = kwota;
                }
            }
        }

        /// <summary>
        /// Applies to this node's own KwotaB1 only. Each child node decides separately whether to
        /// write its own KwotaB1.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            // Serialize KwotaB1 only if it's different than 0
            return KwotaB1 != 0;
        }

        /// <summary>
        /// The property shares its name with its type, which C# permits. The XML element takes the
        /// property name.
        /// </summary>
        public Aktywa_B_II_1 Aktywa_B_II_1
        {
            get
            {
                return this.aktywa_B_II_1Field;
            }
            set
            {
                this.aktywa_B_II_1Field = value;
            }
        }

        public Aktywa_B_II_2 Aktywa_B_II_2
        {
            get
            {
                return this.aktywa_B_II_2Field;
            }
            set
            {
                this.aktywa_B_II_2Field = value;
            }
        }

        public Aktywa_B_II_3 Aktywa_B_II_3
        {
            get
            {
                return this.aktywa_B_II_3Field;
            }
            set
            {
                this.aktywa_B_II_3Field = value;
            }
        }
    }


    /// <summary>
    /// Middle level of the tree. One child is the Aktywa_B_II_1_A node with children of its own,
    /// and the other is a plain KwotyPozycji value.
    /// </summary>
    public class Aktywa_B_II_1
    {

        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        /// <summary>
        /// Nested node. When set, its amounts and its two children are written inside this node's
        /// element.
        /// </summary>
        private Aktywa_B_II_1_A aktywa_B_II_1_AField;

        private KwotyPozycji aktywa_B_II_1_BField;

        [XmlIgnore]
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
                // Same two-place invariant output as every amount in the file; for example, 3.1
                // writes "3.10".
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal kwota = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwota))
                {
                    this.kwotaAField = kwota;
                }
            }
        }

        [XmlIgnore]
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
                decimal kwota = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwota))
                {
                    this.kwotaBField = kwota;
                }
            }
        }

        [XmlIgnore]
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
                decimal kwota = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwota))
                {
                    this.kwotaB1Field = kwota;
                }
            }
        }

        public bool ShouldSerializeKwotaB1String()
        {
            // Serialize KwotaB1 only if it's different than 0
            return KwotaB1 != 0;
        }

        /// <summary>
        /// Null by default, in which case the whole nested subtree is omitted, not just its
        /// amounts.
        /// </summary>
        public Aktywa_B_II_1_A Aktywa_B_II_1_A
        {
            get
            {
                return this.aktywa_B_II_1_AField;
            }
            set
            {
                this.aktywa_B_II_1_AField = value;
            }
        }

        public KwotyPozycji Aktywa_B_II_1_B
        {
            get
            {
                return this.aktywa_B_II_1_BField;
            }
            set
            {
                this.aktywa_B_II_1_BField = value;
            }
        }
    }

    
    /// <summary>
    /// Deepest node in this file: three amounts plus two KwotyPozycji children, serialized inside
    /// Aktywa_B_II_1.
    /// </summary>
    public class Aktywa_B_II_1_A
    {

        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        private KwotyPozycji aktywa_B_II_1_A_1Field;

        private KwotyPozycji aktywa_B_II_1_A_2Field;

        [XmlIgnore]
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
                // For example, 12.3 writes "12.30". The element never carries more or fewer than
                // two decimals.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal kwota = new decimal();
                // Thousands separators are accepted on input, so "12,000.00" parses to 12000 even
                // though the getter never writes one.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwota))
                {
                    this.kwotaAField = kwota;
                }
            }
        }

        [XmlIgnore]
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
                decimal kwota = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwota))
                {
                    this.kwotaBField = kwota;
                }
            }
        }

        [XmlIgnore]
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
                decimal kwota = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwota))
                {
                    this.kwotaB1Field = kwota;
                }
            }
        }

        /// <summary>
        /// A node whose two children hold amounts can still omit its own KwotaB1, because only this
        /// node's field is checked.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            // Serialize KwotaB1 only if it's different than 0
            return KwotaB1 != 0;
        }

        public KwotyPozycji Aktywa_B_II_1_A_1
        {
            get
            {
                return this.aktywa_B_II_1_A_1Field;
            }
            set
            {
                this.aktywa_B_II_1_A_1Field = value;
            }
        }

        public KwotyPozycji Aktywa_B_II_1_A_2
        {
            get
            {
                return this.aktywa_B_II_1_A_2Field;
            }
            set
            {
                this.aktywa_B_II_1_A_2Field = value;
            }
        }
    }


    /// <summary>
    /// Sibling of Aktywa_B_II_1 with the same layout: a nested Aktywa_B_II_2_A node and one
    /// KwotyPozycji child.
    /// </summary>
    public class Aktywa_B_II_2
    {

        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        /// <summary>
        /// Reference to a nested node. It stays null, and is left out of the XML, until it is set.
        /// </summary>
        private Aktywa_B_II_2_A aktywa_B_II_2_AField;

        private KwotyPozycji aktywa_B_II_2_BField;

        [XmlIgnore]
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
                decimal kwota = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwota))
                {
                    this.kwotaAField = kwota;
                }
            }
        }

        [XmlIgnore]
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
                decimal kwota = new decimal();
                // Failed parses are silent here as everywhere else, so a malformed KwotaB in the
                // XML shows up only as an unchanged value.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwota))
                {
                    this.kwotaBField = kwota;
                }
            }
        }

        [XmlIgnore]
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
                decimal kwota = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwota))
                {
                    this.kwotaB1Field = kwota;
                }
            }
        }

        /// <summary>
        /// Same zero test as the other nodes, checked per instance when this node is serialized.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            // Serialize KwotaB1 only if it's different than 0
            return KwotaB1 != 0;
        }

        public Aktywa_B_II_2_A Aktywa_B_II_2_A
        {
            get
            {
                return this.aktywa_B_II_2_AField;
            }
            set
            {
                this.aktywa_B_II_2_AField = value;
            }
        }

        /// <summary>
        /// Final child in the file. Like every child property, it only stores the reference it is
        /// given.
        /// </summary>
        public KwotyPozycji Aktywa_B_II_2_B
        {
            get
            {
                return this.aktywa_B_II_2_BField;
            }
            set
            {
                this.aktywa_B_II_2_BField = value;
            }
        }
    }
}
