/*
 * Defines plain data classes that System.Xml.Serialization.XmlSerializer reads and writes as
 * nested XML elements. The section classes model several report sections, and the remaining
 * classes model a named unit's additional descriptions and a file attachment. Each section class
 * keeps three decimals that the serializer never sees directly. Paired string properties format
 * those decimals with two places in the invariant culture on output, and parse them back on input,
 * keeping the old value when parsing fails. Around those values each section holds optional lists
 * of KwotyPozycjiSprawozdania, written as repeated elements, and child objects, so
 * ZestZmianWKapitale_IA_8_2 and ZestZmianWKapitale_IA_8_5 each nest a further section class one
 * level down. No class here validates or computes totals: callers fill the properties and lists
 * before serializing, and read them back after deserializing.
 */
namespace XMLSprFinSk
{
    /// <summary>
    /// Holds one section: three decimal values, then PozycjaUszczegolawiajaca_1, the nested
    /// IA_8_2_A section, PozycjaUszczegolawiajaca_2, the IA_8_2_B child and
    /// PozycjaUszczegolawiajaca_3. No Order is set on any attribute, so elements come out in the
    /// order the serializer reads the members from the type, and moving a property here can move
    /// its element in the output.
    /// </summary>
    public class ZestZmianWKapitale_IA_8_2
    {
        /// <summary>
        /// Backing value shared by KwotaA and KwotaAString. It starts at zero, so a section that is
        /// never filled still writes KwotaA as 0.00.
        /// </summary>
        private decimal kwotaAField;

        /// <summary>
        /// Backing value shared by KwotaB and KwotaBString. Like kwotaAField, it is written even
        /// when zero.
        /// </summary>
        private decimal kwotaBField;

        /// <summary>
        /// Backing value shared by KwotaB1 and KwotaB1String. Unlike the other two, a zero here
        /// suppresses the KwotaB1 element through ShouldSerializeKwotaB1String.
        /// </summary>
        private decimal kwotaB1Field;

        /// <summary>
        /// Null until assigned. While it is null, and also while it is an empty list, nothing is
        /// written for PozycjaUszczegolawiajaca_1, because the items carry no wrapper element.
        /// </summary>
        private System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;

        /// <summary>
        /// Nested section of its own class, written under the element name IA_8_2_A. When it is
        /// left null the element is omitted.
        /// </summary>
        private XMLSprFinSk.ZestZmianWKapitale_IA_8_2_A ZestZmianWKapitale_IA_8_2_AField;

        private System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;

        /// <summary>
        /// Unlike IA_8_2_A, this child is of the KwotyPozycji type that the other sections also
        /// use, rather than a dedicated section class.
        /// </summary>
        private XMLSprFinSk.KwotyPozycji ZestZmianWKapitale_IA_8_2_BField;

        private System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;

        /// <summary>
        /// Hidden from the serializer so that code works with a decimal while the XML carries the
        /// text of KwotaAString. Both properties read and write kwotaAField, so setting either one
        /// changes what the other returns.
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
        /// Supplies the KwotaA element in the namespace named on this attribute. The list and child
        /// properties further down set no namespace of their own.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/0" +
                        "7/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                // Uses a fixed two-place pattern with the invariant culture. For example, 1234.5
                // gives "1234.50" and 1234567.891 gives "1234567.89". The output always has a
                // period and never has group separators, whatever the machine's culture is.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // Only the out target for TryParse. Its starting zero is overwritten on success
                // and ignored on failure.
                decimal temp_kwotaAField = new decimal();
                // NumberStyles.Number with the invariant culture accepts surrounding spaces, a
                // leading or trailing sign, a period and comma group separators, so "1,234.50"
                // reads as 1234.50. Exponent text such as "1E3" fails, as do an empty string and
                // null.
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp_kwotaAField) == true))
                {
                    // Only a successful parse assigns. Unreadable input leaves the earlier value
                    // in place (zero on a new object), and the setter raises no error.
                    this.kwotaAField = temp_kwotaAField;
                }
            }
        }

        /// <summary>
        /// Same pairing as KwotaA: code uses this decimal, and the XML sees only KwotaBString.
        /// </summary>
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

        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/0" +
                        "7/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                // Same two-place invariant format as KwotaAString. A value of 0 is still written,
                // as "0.00".
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal temp_kwotaBField = new decimal();
                // Same parse rule as KwotaAString. A rejected string keeps the previous KwotaB.
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp_kwotaBField) == true))
                {
                    this.kwotaBField = temp_kwotaBField;
                }
            }
        }

        /// <summary>
        /// Decimal side of the third value. Its zero or non-zero state decides whether
        /// KwotaB1String is written at all.
        /// </summary>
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

        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/0" +
                        "7/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                // Runs only when ShouldSerializeKwotaB1String returned true, so its output is
                // never produced for an exact zero.
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal temp_kwotaB1Field = new decimal();
                // Same parse rule as the other string setters. When the element is absent from the
                // input, the setter is not called and KwotaB1 keeps its default zero.
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp_kwotaB1Field) == true))
                {
                    this.kwotaB1Field = temp_kwotaB1Field;
                }
            }
        }

        /// <summary>
        /// XmlSerializer looks for a method named ShouldSerialize plus the property name and skips
        /// KwotaB1String when it returns false. The test is on the decimal, not the text: 0 or 0.00
        /// omits the element, while 0.001 is non-zero, so the element is written with text rounded
        /// to "0.00". KwotaA and KwotaB have no such method and are always written.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return (this.KwotaB1 != new decimal());
        }

        /// <summary>
        /// XmlElementAttribute on a list makes each item a sibling PozycjaUszczegolawiajaca_1
        /// element directly inside this section. When the XML is read, each such element adds one
        /// item to the list.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_1field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_1field = value;
            }
        }

        /// <summary>
        /// Carries no attribute, so the element name comes from this property's name, IA_8_2_A, not
        /// from the field or class name.
        /// </summary>
        public XMLSprFinSk.ZestZmianWKapitale_IA_8_2_A IA_8_2_A
        {
            get
            {
                return this.ZestZmianWKapitale_IA_8_2_AField;
            }
            set
            {
                this.ZestZmianWKapitale_IA_8_2_AField = value;
            }
        }

        /// <summary>
        /// Second run of repeated elements, placed between the IA_8_2_A and IA_8_2_B children. Its
        /// name is reused in other sections, so each section holds its own separate list.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_2field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_2field = value;
            }
        }

        /// <summary>
        /// Element name IA_8_2_B comes from the property name. A null value writes nothing.
        /// </summary>
        public XMLSprFinSk.KwotyPozycji IA_8_2_B
        {
            get
            {
                return this.ZestZmianWKapitale_IA_8_2_BField;
            }
            set
            {
                this.ZestZmianWKapitale_IA_8_2_BField = value;
            }
        }

        /// <summary>
        /// Last run of repeated elements in the section. As with the other lists, a null list and
        /// an empty list give the same output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_3field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_3field = value;
            }
        }
    }

    /// <summary>
    /// Inner section placed under IA_8_2_A. It has the same three decimal/string pairs and the same
    /// ShouldSerialize rule, followed by PozycjaUszczegolawiajaca_1, IA_8_2_A_1 and
    /// PozycjaUszczegolawiajaca_2. It has no third list.
    /// </summary>
    public class ZestZmianWKapitale_IA_8_2_A
    {

        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        /// <summary>
        /// The element type is written without the namespace prefix but resolves to the same
        /// XMLSprFinSk.KwotyPozycjiSprawozdania as elsewhere, because this class sits inside that
        /// namespace.
        /// </summary>
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;

        /// <summary>
        /// Only KwotyPozycji child of the inner section, exposed as IA_8_2_A_1.
        /// </summary>
        private XMLSprFinSk.KwotyPozycji ZestZmianWKapitale_IA_8_2_A_1Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;

        /// <summary>
        /// Same decimal/string pairing as in ZestZmianWKapitale_IA_8_2. The decimal is hidden, and
        /// KwotaAString carries the XML text.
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

        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/0" +
            "7/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                // Formats to two places with the invariant culture, for example 7 gives "7.00".
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal temp_kwotaAField = new decimal();
                // A failed parse, for example of "12,5abc", leaves kwotaAField unchanged.
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp_kwotaAField) == true))
                {
                    this.kwotaAField = temp_kwotaAField;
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

        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/0" +
            "7/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal temp_kwotaBField = new decimal();
                // Same parse rule, applied to KwotaB.
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp_kwotaBField) == true))
                {
                    this.kwotaBField = temp_kwotaBField;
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

        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/0" +
            "7/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal temp_kwotaB1Field = new decimal();
                // Same parse rule, applied to KwotaB1. A missing element leaves the default zero
                // in place.
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp_kwotaB1Field) == true))
                {
                    this.kwotaB1Field = temp_kwotaB1Field;
                }
            }
        }

        /// <summary>
        /// Omits KwotaB1 for an exact zero in this inner section too, independently of the outer
        /// section's KwotaB1.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return (this.KwotaB1 != new decimal());
        }

        /// <summary>
        /// Repeated PozycjaUszczegolawiajaca_1 elements of the inner section. They are kept apart
        /// from the outer section's list of the same name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_1field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_1field = value;
            }
        }

        /// <summary>
        /// Element name IA_8_2_A_1 comes from the property. A null value writes nothing.
        /// </summary>
        public XMLSprFinSk.KwotyPozycji IA_8_2_A_1
        {
            get
            {
                return this.ZestZmianWKapitale_IA_8_2_A_1Field;
            }
            set
            {
                this.ZestZmianWKapitale_IA_8_2_A_1Field = value;
            }
        }

        /// <summary>
        /// Closing run of repeated elements in the inner section. A null list writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_2field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_2field = value;
            }
        }
    }

    /// <summary>
    /// Section with two KwotyPozycji children, IA_8_4_1 and IA_8_4_2. Around them sit three lists:
    /// PozycjaUszczegolawiajaca_1 before the first child, PozycjaUszczegolawiajaca_2 between the
    /// children, and PozycjaUszczegolawiajaca_3 at the end. It nests no section class.
    /// </summary>
    public class ZestZmianWKapitale_IA_8_4
    {

        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        private System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;

        /// <summary>
        /// First KwotyPozycji child, exposed as IA_8_4_1.
        /// </summary>
        private XMLSprFinSk.KwotyPozycji ZestZmianWKapitale_IA_8_4_1Field;

        private System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;

        /// <summary>
        /// Second KwotyPozycji child, exposed as IA_8_4_2. Each child is its own object, so filling
        /// one does not fill the other.
        /// </summary>
        private XMLSprFinSk.KwotyPozycji ZestZmianWKapitale_IA_8_4_2Field;

        private System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;

        /// <summary>
        /// Same decimal/string pairing as the other sections.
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

        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/0" +
            "7/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                // Fixed two-place invariant output, for example -15.255 gives "-15.26" when
                // rounded away from zero at the midpoint.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal temp_kwotaAField = new decimal();
                // The sign may lead or trail, so both "-3.10" and "3.10-" give -3.10. A failed
                // parse keeps the old value.
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp_kwotaAField) == true))
                {
                    this.kwotaAField = temp_kwotaAField;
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

        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/0" +
            "7/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal temp_kwotaBField = new decimal();
                // Same parse rule, applied to KwotaB.
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp_kwotaBField) == true))
                {
                    this.kwotaBField = temp_kwotaBField;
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

        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/0" +
            "7/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal temp_kwotaB1Field = new decimal();
                // Same parse rule, applied to KwotaB1.
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp_kwotaB1Field) == true))
                {
                    this.kwotaB1Field = temp_kwotaB1Field;
                }
            }
        }

        /// <summary>
        /// Writes KwotaB1 only when the decimal is non-zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return (this.KwotaB1 != new decimal());
        }

        /// <summary>
        /// Repeated elements written before IA_8_4_1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_1field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_1field = value;
            }
        }

        /// <summary>
        /// Element name IA_8_4_1 comes from the property. A null value is omitted.
        /// </summary>
        public XMLSprFinSk.KwotyPozycji IA_8_4_1
        {
            get
            {
                return this.ZestZmianWKapitale_IA_8_4_1Field;
            }
            set
            {
                this.ZestZmianWKapitale_IA_8_4_1Field = value;
            }
        }

        /// <summary>
        /// Repeated elements written between the two KwotyPozycji children.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_2field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_2field = value;
            }
        }

        /// <summary>
        /// Element name IA_8_4_2 comes from the property. A null value is omitted.
        /// </summary>
        public XMLSprFinSk.KwotyPozycji IA_8_4_2
        {
            get
            {
                return this.ZestZmianWKapitale_IA_8_4_2Field;
            }
            set
            {
                this.ZestZmianWKapitale_IA_8_4_2Field = value;
            }
        }

        /// <summary>
        /// Repeated elements written after IA_8_4_2.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_3field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_3field = value;
            }
        }
    }

    /// <summary>
    /// Shaped like ZestZmianWKapitale_IA_8_2: three values, then a list, the nested IA_8_5_A
    /// section, a list, the IA_8_5_B child and a final list.
    /// </summary>
    public class ZestZmianWKapitale_IA_8_5
    {

        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        private System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;

        /// <summary>
        /// Nested section whose own lists and values are serialized inside the IA_8_5_A element.
        /// </summary>
        private XMLSprFinSk.ZestZmianWKapitale_IA_8_5_A ZestZmianWKapitale_IA_8_5_AField;

        private System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;

        /// <summary>
        /// KwotyPozycji child exposed as IA_8_5_B.
        /// </summary>
        private XMLSprFinSk.KwotyPozycji ZestZmianWKapitale_IA_8_5_BField;

        private System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;

        /// <summary>
        /// Same decimal/string pairing as the other sections.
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

        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/0" +
            "7/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal temp_kwotaAField = new decimal();
                // Same invariant parse as the other sections. Input such as "1 234.50" with a
                // space as the group separator fails and leaves KwotaA unchanged.
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp_kwotaAField) == true))
                {
                    this.kwotaAField = temp_kwotaAField;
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

        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/0" +
            "7/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal temp_kwotaBField = new decimal();
                // Same parse rule, applied to KwotaB.
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp_kwotaBField) == true))
                {
                    this.kwotaBField = temp_kwotaBField;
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

        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/0" +
            "7/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal temp_kwotaB1Field = new decimal();
                // Same parse rule, applied to KwotaB1.
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp_kwotaB1Field) == true))
                {
                    this.kwotaB1Field = temp_kwotaB1Field;
                }
            }
        }

        /// <summary>
        /// KwotaB1 is written only for a non-zero decimal.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return (this.KwotaB1 != new decimal());
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_1field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_1field = value;
            }
        }

        /// <summary>
        /// Element name IA_8_5_A comes from the property. A null value leaves the nested section
        /// out entirely.
        /// </summary>
        public XMLSprFinSk.ZestZmianWKapitale_IA_8_5_A IA_8_5_A
        {
            get
            {
                return this.ZestZmianWKapitale_IA_8_5_AField;
            }
            set
            {
                this.ZestZmianWKapitale_IA_8_5_AField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_2field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_2field = value;
            }
        }

        /// <summary>
        /// Element name IA_8_5_B comes from the property. A null value is omitted.
        /// </summary>
        public XMLSprFinSk.KwotyPozycji IA_8_5_B
        {
            get
            {
                return this.ZestZmianWKapitale_IA_8_5_BField;
            }
            set
            {
                this.ZestZmianWKapitale_IA_8_5_BField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_3field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_3field = value;
            }
        }
    }

    /// <summary>
    /// Inner section placed under IA_8_5_A. It has the same three values and KwotaB1 rule, then
    /// PozycjaUszczegolawiajaca_1, IA_8_5_A_1 and PozycjaUszczegolawiajaca_2.
    /// </summary>
    public class ZestZmianWKapitale_IA_8_5_A
    {

        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        private System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;

        /// <summary>
        /// Only KwotyPozycji child of this inner section, exposed as IA_8_5_A_1.
        /// </summary>
        private XMLSprFinSk.KwotyPozycji ZestZmianWKapitale_IA_8_5_A_1Field;

        private System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;

        /// <summary>
        /// Same decimal/string pairing as the other sections.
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

        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/0" +
            "7/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal temp_kwotaAField = new decimal();
                // Same invariant parse. A failure keeps the earlier KwotaA.
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp_kwotaAField) == true))
                {
                    this.kwotaAField = temp_kwotaAField;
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

        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/0" +
            "7/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal temp_kwotaBField = new decimal();
                // Same parse rule, applied to KwotaB.
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp_kwotaBField) == true))
                {
                    this.kwotaBField = temp_kwotaBField;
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

        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/0" +
            "7/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal temp_kwotaB1Field = new decimal();
                // Same parse rule, applied to KwotaB1.
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp_kwotaB1Field) == true))
                {
                    this.kwotaB1Field = temp_kwotaB1Field;
                }
            }
        }

        /// <summary>
        /// Omits KwotaB1 for an exact zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return (this.KwotaB1 != new decimal());
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_1field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_1field = value;
            }
        }

        /// <summary>
        /// Element name IA_8_5_A_1 comes from the property. A null value is omitted.
        /// </summary>
        public XMLSprFinSk.KwotyPozycji IA_8_5_A_1
        {
            get
            {
                return this.ZestZmianWKapitale_IA_8_5_A_1Field;
            }
            set
            {
                this.ZestZmianWKapitale_IA_8_5_A_1Field = value;
            }
        }

        /// <summary>
        /// Closing run of repeated elements in this inner section.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_2field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_2field = value;
            }
        }
    }

    /// <summary>
    /// Largest section in this namespace: four lists alternating with three KwotyPozycji children,
    /// in the order list 1, IA_9_A, list 2, IA_9_B, list 3, IA_9_C, list 4. The three values come
    /// before all of them.
    /// </summary>
    public class ZestZmianWKapitale_IA_9
    {

        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        private System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;

        /// <summary>
        /// First of three KwotyPozycji children, exposed as IA_9_A.
        /// </summary>
        private XMLSprFinSk.KwotyPozycji ZestZmianWKapitale_IA_9_AField;

        private System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;

        private XMLSprFinSk.KwotyPozycji ZestZmianWKapitale_IA_9_BField;

        private System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;

        /// <summary>
        /// Third KwotyPozycji child, exposed as IA_9_C. It is written after
        /// PozycjaUszczegolawiajaca_3.
        /// </summary>
        private XMLSprFinSk.KwotyPozycji ZestZmianWKapitale_IA_9_CField;

        /// <summary>
        /// Only section here with a fourth list. It is written last, after IA_9_C.
        /// </summary>
        private System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_4field;

        /// <summary>
        /// Same decimal/string pairing as the other sections.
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

        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/0" +
            "7/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal temp_kwotaAField = new decimal();
                // Same invariant parse. A failure keeps the earlier KwotaA.
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp_kwotaAField) == true))
                {
                    this.kwotaAField = temp_kwotaAField;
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

        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/0" +
            "7/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal temp_kwotaBField = new decimal();
                // Same parse rule, applied to KwotaB.
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp_kwotaBField) == true))
                {
                    this.kwotaBField = temp_kwotaBField;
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

        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/0" +
            "7/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal temp_kwotaB1Field = new decimal();
                // Same parse rule, applied to KwotaB1.
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp_kwotaB1Field) == true))
                {
                    this.kwotaB1Field = temp_kwotaB1Field;
                }
            }
        }

        /// <summary>
        /// Writes KwotaB1 only when the decimal is non-zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return (this.KwotaB1 != new decimal());
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_1field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_1field = value;
            }
        }

        /// <summary>
        /// Element name IA_9_A comes from the property. A null value is omitted.
        /// </summary>
        public XMLSprFinSk.KwotyPozycji IA_9_A
        {
            get
            {
                return this.ZestZmianWKapitale_IA_9_AField;
            }
            set
            {
                this.ZestZmianWKapitale_IA_9_AField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_2field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_2field = value;
            }
        }

        /// <summary>
        /// Element name IA_9_B comes from the property. A null value is omitted.
        /// </summary>
        public XMLSprFinSk.KwotyPozycji IA_9_B
        {
            get
            {
                return this.ZestZmianWKapitale_IA_9_BField;
            }
            set
            {
                this.ZestZmianWKapitale_IA_9_BField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_3field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_3field = value;
            }
        }

        /// <summary>
        /// Element name IA_9_C comes from the property. A null value is omitted.
        /// </summary>
        public XMLSprFinSk.KwotyPozycji IA_9_C
        {
            get
            {
                return this.ZestZmianWKapitale_IA_9_CField;
            }
            set
            {
                this.ZestZmianWKapitale_IA_9_CField = value;
            }
        }

        /// <summary>
        /// Final run of repeated elements, written after IA_9_C. A null list writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_4field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_4field = value;
            }
        }
    }

    /// <summary>
    /// Groups a unit name, any number of DodatkoweInformacjeIObjasnienia entries and one
    /// InformacjaDodatkowaDotyczacaPodatkuDochodowego object. None of its members set an explicit
    /// namespace, unlike the Opis, Plik, Nazwa and Zawartosc elements further down.
    /// </summary>
    public class DodatkoweInformacjeIObjasnieniaJednostkaInna
    {

        /*   Nazwa jednostki za którą publikowane są skonsolidowane informacje finansowe
        */
        private string nazwaJednostkiField;

        /// <summary>
        /// Null until assigned. A null or empty list writes no entries.
        /// </summary>
        private System.Collections.Generic.List<XMLSprFinSk.DodatkoweInformacjeIObjasnienia> dodatkoweInformacjeIObjasnieniaField;

        /*  Informacja dodatkowa dotycząca podatku dochodowego
    */
        private XMLSprFinSk.InformacjaDodatkowaDotyczacaPodatkuDochodowego informacjaDodatkowaDotyczacaPodatkuDochodowegoField;

        /*   Nazwa jednostki za którą publikowane są skonsolidowane informacje finansowe
        */
        public string NazwaJednostki
        {
            get
            {
                // No attribute is set, so the element is named NazwaJednostki. A null name is left
                // out, and an empty string gives an empty element.
                return this.nazwaJednostkiField;
            }
            set
            {
                this.nazwaJednostkiField = value;
            }
        }

        /// <summary>
        /// Each entry becomes its own sibling DodatkoweInformacjeIObjasnienia element with no
        /// wrapper, and the entries keep list order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DodatkoweInformacjeIObjasnienia")]
        public System.Collections.Generic.List<XMLSprFinSk.DodatkoweInformacjeIObjasnienia> DodatkoweInformacjeIObjasnienia
        {
            get
            {
                return this.dodatkoweInformacjeIObjasnieniaField;
            }
            set
            {
                this.dodatkoweInformacjeIObjasnieniaField = value;
            }
        }

        /*  Informacja dodatkowa dotycząca podatku dochodowego
    */
        public XMLSprFinSk.InformacjaDodatkowaDotyczacaPodatkuDochodowego InformacjaDodatkowaDotyczacaPodatkuDochodowego
        {
            get
            {
                // Written as a single child element, and omitted when null.
                return this.informacjaDodatkowaDotyczacaPodatkuDochodowegoField;
            }
            set
            {
                this.informacjaDodatkowaDotyczacaPodatkuDochodowegoField = value;
            }
        }
    }

    /// <summary>
    /// One entry of Opis text together with an optional file exposed as Plik. Both elements use the
    /// explicit namespace given on their attributes.
    /// </summary>
    public class DodatkoweInformacjeIObjasnienia
    {

        /*   Opis
        */
        private string opisField;

        /*  załącznik
        */
        private XMLSprFinSk.DodatkoweInformacjeIObjasnieniaZalacznik zalacznikField;

        /*   Opis
        */
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/0" +
            "7/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string Opis
        {
            get
            {
                // Text is written unchanged. A null Opis writes no element, while an empty string
                // writes an empty element.
                return this.opisField;
            }
            set
            {
                this.opisField = value;
            }
        }

        /*  załącznik
        */
        [System.Xml.Serialization.XmlElementAttribute("Plik", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/0" +
            "7/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public XMLSprFinSk.DodatkoweInformacjeIObjasnieniaZalacznik Plik
        {
            get
            {
                // The element and property are named Plik but use zalacznikField. The element name
                // comes from the attribute, so renaming the property alone would not change the
                // XML.
                return this.zalacznikField;
            }
            set
            {
                this.zalacznikField = value;
            }
        }
    }

    /// <summary>
    /// File object held by Plik, made of a name and its content as plain strings. Nothing here
    /// encodes, checks or limits either one; callers supply the content in whatever text form it
    /// must take in the XML.
    /// </summary>
    public class DodatkoweInformacjeIObjasnieniaZalacznik
    {

        //Nazwa pliku
        private string nazwaField;

        /// <summary>
        /// Backing field for Zawartosc, holding the file content exactly as the caller supplied it.
        /// </summary>
        private string zawartoscField;

        /// <summary>
        /// The attribute sets only the namespace, so the element name is taken from the property,
        /// Nazwa.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/0" +
            "7/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string Nazwa
        {
            get
            {
                return this.nazwaField;
            }
            set
            {
                this.nazwaField = value;
            }
        }

        /// <summary>
        /// As with Nazwa, the element is named after the property, and a null value leaves it out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/0" +
            "7/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string Zawartosc
        {
            get
            {
                return this.zawartoscField;
            }
            set
            {
                this.zawartoscField = value;
            }
        }
    }
}
