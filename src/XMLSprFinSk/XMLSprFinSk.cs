/*
 * Holds nested balance-sheet positions for XML serialization and deserialization with
 * System.Xml.Serialization.XmlSerializer. Each class keeps three decimal amounts. Each amount is
 * exposed twice: as a decimal property the serializer skips, and as a string twin the serializer
 * reads and writes, formatted with two decimals in the invariant culture. Each position
 * interleaves its own child position objects with repeated KwotyPozycjiSprawozdania elements. The
 * element order in the XML follows the property declaration order, so reordering properties
 * changes the document shape. A position is built by setting the decimal properties and attaching
 * child objects; reading fills the same fields through the string twins.
 */
namespace XMLSprFinSk {
    
    
    /// <summary>
    /// One position that holds four sub-positions. The first sub-position is the richer
    /// Aktywa_B_II_3_A type, and the other three are KwotyPozycji. Before, between and after them
    /// sit five PozycjaUszczegolawiajaca lists, so the serialized sequence alternates list,
    /// sub-position, list and so on.
    /// </summary>
    public class Aktywa_B_II_3 {
        
        /// <summary>
        /// Backing store shared by a decimal property and its string twin. Writing either one
        /// changes what the other returns, and the field starts at 0 until something assigns it.
        /// </summary>
        private decimal kwotaAField;
        private decimal kwotaBField;
        private decimal kwotaB1Field;
        /// <summary>
        /// The lists start as null. A null list emits no elements, and XmlSerializer creates and
        /// assigns a list when it meets a matching element on read.
        /// </summary>
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;
        private Aktywa_B_II_3_A aktywa_B_II_3_AField;
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;
        private KwotyPozycji aktywa_B_II_3_BField;
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;
        private KwotyPozycji aktywa_B_II_3_CField;
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_4field;
        private KwotyPozycji aktywa_B_II_3_DField;
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_5field;
        
        /// <summary>
        /// Code works with this decimal view. XmlIgnore keeps the serializer from also emitting it,
        /// which would produce a second KwotaA element next to the one from KwotaAString.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA {
            get {
                return this.kwotaAField;
            }
            set {
                this.kwotaAField = value;
            }
        }
        
        /// <summary>
        /// XML face of KwotaA, placed in an explicit namespace. This element is always written, so
        /// a zero amount appears as "0.00" rather than being left out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defini" +
            "cjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                // The "0.00" custom format with the invariant culture always yields a dot and
                // exactly two decimals, whatever the machine's culture. For example, 7m becomes
                // "7.00", 12.3456m becomes "12.35" and -3.1m becomes "-3.10".
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal j;
              // NumberStyles.Number accepts surrounding whitespace, a leading or trailing sign, a
              // decimal point and group separators. In the invariant culture a comma is a group
              // separator, so "1,234.5" is read as 1234.5 and "12,5" is read as 125. Text that
              // does not parse, including null, leaves the previous value in place instead of
              // throwing.
              if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out j))
                    {
                        this.kwotaAField = j;
                    }
            }
        }
        
        /// <summary>
        /// Second amount of the position. It pairs with KwotaBString in the same way that KwotaA
        /// pairs with KwotaAString.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB {
            get {
                return this.kwotaBField;
            }
            set {
                this.kwotaBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defini" +
            "cjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
               decimal j;
              if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out j))
                    {
                        this.kwotaBField = j;
                    }
            }
        }
        
        /// <summary>
        /// Third amount. Unlike the other two, its element is optional in the output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB1 {
            get {
                return this.kwotaB1Field;
            }
            set {
                this.kwotaB1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defini" +
            "cjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
               decimal j;
              if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out j))
                    {
                        this.kwotaB1Field = j;
                    }
            }
        }
        
        /// <summary>
        /// XmlSerializer finds this method by its ShouldSerialize plus property-name pattern and
        /// skips the KwotaB1 element when it returns false. A value of 0.00m also counts as zero
        /// here, so it is omitted. Renaming KwotaB1String without renaming this method makes the
        /// element always appear.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return (KwotaB1 != 0);
        }
        
        /// <summary>
        /// XmlElement on a list makes each item a flat, repeated PozycjaUszczegolawiajaca_1 element
        /// with no wrapper element. No Namespace is set here, so these items do not get the Kwota
        /// namespace from this attribute.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
            get {
                return this.pozycjaUszczegolawiajaca_1field;
            }
            set {
                this.pozycjaUszczegolawiajaca_1field = value;
            }
        }

        /// <summary>
        /// With no attribute, the serializer uses the property name as the element name. A null
        /// value writes nothing, and reading creates a fresh instance.
        /// </summary>
        public Aktywa_B_II_3_A Aktywa_B_II_3_A {
            get {
                return this.aktywa_B_II_3_AField;
            }
            set {
                this.aktywa_B_II_3_AField = value;
            }
        }
        
        /// <summary>
        /// Second group of detail items, emitted after the Aktywa_B_II_3_A element and before
        /// Aktywa_B_II_3_B because of declaration order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
            get {
                return this.pozycjaUszczegolawiajaca_2field;
            }
            set {
                this.pozycjaUszczegolawiajaca_2field = value;
            }
        }

        /// <summary>
        /// Leaf sub-position of type KwotyPozycji. The same null-means-omitted rule applies to it
        /// and to the C and D siblings below.
        /// </summary>
        public KwotyPozycji Aktywa_B_II_3_B {
            get {
                return this.aktywa_B_II_3_BField;
            }
            set {
                this.aktywa_B_II_3_BField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
            get {
                return this.pozycjaUszczegolawiajaca_3field;
            }
            set {
                this.pozycjaUszczegolawiajaca_3field = value;
            }
        }

        public KwotyPozycji Aktywa_B_II_3_C {
            get {
                return this.aktywa_B_II_3_CField;
            }
            set {
                this.aktywa_B_II_3_CField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 {
            get {
                return this.pozycjaUszczegolawiajaca_4field;
            }
            set {
                this.pozycjaUszczegolawiajaca_4field = value;
            }
        }

        public KwotyPozycji Aktywa_B_II_3_D {
            get {
                return this.aktywa_B_II_3_DField;
            }
            set {
                this.aktywa_B_II_3_DField = value;
            }
        }
        
        /// <summary>
        /// The last group of detail items, written after Aktywa_B_II_3_D and closing the element
        /// sequence of this position.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 {
            get {
                return this.pozycjaUszczegolawiajaca_5field;
            }
            set {
                this.pozycjaUszczegolawiajaca_5field = value;
            }
        }
    }
    
    
    /// <summary>
    /// Sub-position of Aktywa_B_II_3. It has the same three-amount pattern and two KwotyPozycji
    /// children, and its three detail lists are placed before, between and after those two
    /// children.
    /// </summary>
    public class Aktywa_B_II_3_A {
        
        /// <summary>
        /// Same shared-field arrangement as the parent: each amount is read and written through
        /// both its decimal property and its string property.
        /// </summary>
        private decimal kwotaAField;
        private decimal kwotaBField;
        private decimal kwotaB1Field;
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;
        private KwotyPozycji aktywa_B_II_3_A_1Field;
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;
        private KwotyPozycji aktywa_B_II_3_A_2Field;
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA {
            get {
                return this.kwotaAField;
            }
            set {
                this.kwotaAField = value;
            }
        }
        
        /// <summary>
        /// Written in the same explicit namespace as the parent's amounts. Changing the namespace
        /// string here alone would separate this element from its siblings at other levels.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defini" +
            "cjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
               decimal j;
              // A failed parse is silent, so a malformed amount in the input leaves this field at
              // whatever it held before, usually 0 on a new instance.
              if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out j))
                    {
                        this.kwotaAField = j;
                    }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB {
            get {
                return this.kwotaBField;
            }
            set {
                this.kwotaBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defini" +
            "cjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
               decimal j;
              if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out j))
                    {
                        this.kwotaBField = j;
                    }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB1 {
            get {
                return this.kwotaB1Field;
            }
            set {
                this.kwotaB1Field = value;
            }
        }
        
        /// <summary>
        /// Optional element, governed by ShouldSerializeKwotaB1String in this class. Each class
        /// carries its own copy of that method.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defini" +
            "cjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
               decimal j;
              if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out j))
                    {
                        this.kwotaB1Field = j;
                    }
            }
        }
        
        /// <summary>
        /// Same rule as in the parent: returning false for zero drops the KwotaB1 element, while
        /// KwotaA and KwotaB stay mandatory in the output.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return (KwotaB1 != 0);
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
            get {
                return this.pozycjaUszczegolawiajaca_1field;
            }
            set {
                this.pozycjaUszczegolawiajaca_1field = value;
            }
        }

        /// <summary>
        /// First leaf child, written between the first and second detail lists.
        /// </summary>
        public KwotyPozycji Aktywa_B_II_3_A_1 {
            get {
                return this.aktywa_B_II_3_A_1Field;
            }
            set {
                this.aktywa_B_II_3_A_1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
            get {
                return this.pozycjaUszczegolawiajaca_2field;
            }
            set {
                this.pozycjaUszczegolawiajaca_2field = value;
            }
        }

        /// <summary>
        /// Second leaf child. The list that follows it is the last element of this position.
        /// </summary>
        public KwotyPozycji Aktywa_B_II_3_A_2 {
            get {
                return this.aktywa_B_II_3_A_2Field;
            }
            set {
                this.aktywa_B_II_3_A_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
            get {
                return this.pozycjaUszczegolawiajaca_3field;
            }
            set {
                this.pozycjaUszczegolawiajaca_3field = value;
            }
        }
    }
    
    
    /// <summary>
    /// Position with one structured child, Aktywa_B_III_1, and one leaf child, with three detail
    /// lists around and between them. It uses the same decimal/string amount pairing as the other
    /// classes.
    /// </summary>
    public class Aktywa_B_III {
        
        private decimal kwotaAField;
        private decimal kwotaBField;
        private decimal kwotaB1Field;
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;
        private Aktywa_B_III_1 aktywa_B_III_1Field;
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;
        private KwotyPozycji aktywa_B_III_2Field;
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA {
            get {
                return this.kwotaAField;
            }
            set {
                this.kwotaAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defini" +
            "cjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                // Formatting is culture-independent, so a thread culture that uses a decimal comma
                // still produces "1234.50", not "1234,50".
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
               decimal j;
              // The parse mirrors the getter's invariant culture, so text produced by the getter
              // always parses back to the same two-decimal value.
              if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out j))
                    {
                        this.kwotaAField = j;
                    }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB {
            get {
                return this.kwotaBField;
            }
            set {
                this.kwotaBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defini" +
            "cjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
               decimal j;
              if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out j))
                    {
                        this.kwotaBField = j;
                    }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB1 {
            get {
                return this.kwotaB1Field;
            }
            set {
                this.kwotaB1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defini" +
            "cjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
               decimal j;
              if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out j))
                    {
                        this.kwotaB1Field = j;
                    }
            }
        }
        
        /// <summary>
        /// Controls only KwotaB1String. A KwotaB1 of, say, 0.004m is written as nothing at all,
        /// because the test is on the decimal and not on the rounded text.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return (KwotaB1 != 0);
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
            get {
                return this.pozycjaUszczegolawiajaca_1field;
            }
            set {
                this.pozycjaUszczegolawiajaca_1field = value;
            }
        }

        /// <summary>
        /// Structured child whose own children are further nested positions, so serializing this
        /// object recurses through several levels.
        /// </summary>
        public Aktywa_B_III_1 Aktywa_B_III_1 {
            get {
                return this.aktywa_B_III_1Field;
            }
            set {
                this.aktywa_B_III_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
            get {
                return this.pozycjaUszczegolawiajaca_2field;
            }
            set {
                this.pozycjaUszczegolawiajaca_2field = value;
            }
        }

        /// <summary>
        /// Leaf child written after the second detail list and before the third.
        /// </summary>
        public KwotyPozycji Aktywa_B_III_2 {
            get {
                return this.aktywa_B_III_2Field;
            }
            set {
                this.aktywa_B_III_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
            get {
                return this.pozycjaUszczegolawiajaca_3field;
            }
            set {
                this.pozycjaUszczegolawiajaca_3field = value;
            }
        }
    }
    
    
    /// <summary>
    /// Position whose four children are all structured types rather than KwotyPozycji. Five detail
    /// lists are interleaved with them in declaration order.
    /// </summary>
    public class Aktywa_B_III_1 {
        
        /// <summary>
        /// Amount fields follow the same rule as elsewhere: they default to 0, and only KwotaB1 is
        /// dropped from the output when it is 0.
        /// </summary>
        private decimal kwotaAField;
        private decimal kwotaBField;
        private decimal kwotaB1Field;
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;
        private Aktywa_B_III_1_A aktywa_B_III_1_AField;
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;
        private Aktywa_B_III_1_B aktywa_B_III_1_BField;
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;
        private Aktywa_B_III_1_C aktywa_B_III_1_CField;
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_4field;
        private Aktywa_B_III_1_D aktywa_B_III_1_DField;
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_5field;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA {
            get {
                return this.kwotaAField;
            }
            set {
                this.kwotaAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defini" +
            "cjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
               decimal j;
              // A value such as " -15.25 " with spaces parses because NumberStyles.Number allows
              // surrounding whitespace and a leading sign, and it is later written as "-15.25".
              if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out j))
                    {
                        this.kwotaAField = j;
                    }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB {
            get {
                return this.kwotaBField;
            }
            set {
                this.kwotaBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defini" +
            "cjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
               decimal j;
              if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out j))
                    {
                        this.kwotaBField = j;
                    }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB1 {
            get {
                return this.kwotaB1Field;
            }
            set {
                this.kwotaB1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defini" +
            "cjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
               decimal j;
              if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out j))
                    {
                        this.kwotaB1Field = j;
                    }
            }
        }
        
        /// <summary>
        /// Each class needs its own copy of this method, because XmlSerializer looks for it on the
        /// type that declares the property.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return (KwotaB1 != 0);
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
            get {
                return this.pozycjaUszczegolawiajaca_1field;
            }
            set {
                this.pozycjaUszczegolawiajaca_1field = value;
            }
        }

        /// <summary>
        /// First of four structured children. Aktywa_B_III_1_A is the one whose definition appears
        /// below.
        /// </summary>
        public Aktywa_B_III_1_A Aktywa_B_III_1_A {
            get {
                return this.aktywa_B_III_1_AField;
            }
            set {
                this.aktywa_B_III_1_AField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
            get {
                return this.pozycjaUszczegolawiajaca_2field;
            }
            set {
                this.pozycjaUszczegolawiajaca_2field = value;
            }
        }

        /// <summary>
        /// Second structured child, placed after PozycjaUszczegolawiajaca_2 in the output.
        /// </summary>
        public Aktywa_B_III_1_B Aktywa_B_III_1_B {
            get {
                return this.aktywa_B_III_1_BField;
            }
            set {
                this.aktywa_B_III_1_BField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
            get {
                return this.pozycjaUszczegolawiajaca_3field;
            }
            set {
                this.pozycjaUszczegolawiajaca_3field = value;
            }
        }

        public Aktywa_B_III_1_C Aktywa_B_III_1_C {
            get {
                return this.aktywa_B_III_1_CField;
            }
            set {
                this.aktywa_B_III_1_CField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 {
            get {
                return this.pozycjaUszczegolawiajaca_4field;
            }
            set {
                this.pozycjaUszczegolawiajaca_4field = value;
            }
        }

        /// <summary>
        /// Fourth structured child, followed only by the fifth detail list.
        /// </summary>
        public Aktywa_B_III_1_D Aktywa_B_III_1_D {
            get {
                return this.aktywa_B_III_1_DField;
            }
            set {
                this.aktywa_B_III_1_DField = value;
            }
        }
        
        /// <summary>
        /// Final detail list of this position. Like the others, it is written as repeated elements
        /// with no wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 {
            get {
                return this.pozycjaUszczegolawiajaca_5field;
            }
            set {
                this.pozycjaUszczegolawiajaca_5field = value;
            }
        }
    }
    
    
    /// <summary>
    /// Deepest position here. It holds four KwotyPozycji leaf children interleaved with five detail
    /// lists, plus the usual three amounts.
    /// </summary>
    public class Aktywa_B_III_1_A {
        
        /// <summary>
        /// Same backing-field layout as the other position classes. The decimal and string views of
        /// each amount always read the same stored value.
        /// </summary>
        private decimal kwotaAField;
        private decimal kwotaBField;
        private decimal kwotaB1Field;
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;
        private KwotyPozycji aktywa_B_III_1_A_1Field;
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;
        private KwotyPozycji aktywa_B_III_1_A_2Field;
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;
        private KwotyPozycji aktywa_B_III_1_A_3Field;
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_4field;
        private KwotyPozycji aktywa_B_III_1_A_4Field;
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_5field;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA {
            get {
                return this.kwotaAField;
            }
            set {
                this.kwotaAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defini" +
            "cjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                // Always emits exactly two fractional digits. For example, 1000m becomes "1000.00"
                // with no group separator, because the "0.00" format contains none.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
               decimal j;
              // An empty string fails TryParse, so an empty KwotaA element keeps the field's
              // earlier value rather than resetting it to 0.
              if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out j))
                    {
                        this.kwotaAField = j;
                    }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB {
            get {
                return this.kwotaBField;
            }
            set {
                this.kwotaBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defini" +
            "cjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
               decimal j;
              if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out j))
                    {
                        this.kwotaBField = j;
                    }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB1 {
            get {
                return this.kwotaB1Field;
            }
            set {
                this.kwotaB1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defini" +
            "cjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
               decimal j;
              if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out j))
                    {
                        this.kwotaB1Field = j;
                    }
            }
        }
        
        /// <summary>
        /// Same optional-element rule as in every other class: a zero KwotaB1 disappears from the
        /// output, and a missing element reads back as 0.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return (KwotaB1 != 0);
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
            get {
                return this.pozycjaUszczegolawiajaca_1field;
            }
            set {
                this.pozycjaUszczegolawiajaca_1field = value;
            }
        }

        /// <summary>
        /// First leaf child, serialized as an element named after the property and omitted when
        /// null.
        /// </summary>
        public KwotyPozycji Aktywa_B_III_1_A_1 {
            get {
                return this.aktywa_B_III_1_A_1Field;
            }
            set {
                this.aktywa_B_III_1_A_1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
            get {
                return this.pozycjaUszczegolawiajaca_2field;
            }
            set {
                this.pozycjaUszczegolawiajaca_2field = value;
            }
        }

        public KwotyPozycji Aktywa_B_III_1_A_2 {
            get {
                return this.aktywa_B_III_1_A_2Field;
            }
            set {
                this.aktywa_B_III_1_A_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
            get {
                return this.pozycjaUszczegolawiajaca_3field;
            }
            set {
                this.pozycjaUszczegolawiajaca_3field = value;
            }
        }

        public KwotyPozycji Aktywa_B_III_1_A_3 {
            get {
                return this.aktywa_B_III_1_A_3Field;
            }
            set {
                this.aktywa_B_III_1_A_3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 {
            get {
                return this.pozycjaUszczegolawiajaca_4field;
            }
            set {
                this.pozycjaUszczegolawiajaca_4field = value;
            }
        }

        /// <summary>
        /// Fourth and last leaf child. It sits between the fourth and fifth detail lists.
        /// </summary>
        public KwotyPozycji Aktywa_B_III_1_A_4 {
            get {
                return this.aktywa_B_III_1_A_4Field;
            }
            set {
                this.aktywa_B_III_1_A_4Field = value;
            }
        }
        
        /// <summary>
        /// Closes the element sequence of this deepest position. Any item added to this list
        /// appears after Aktywa_B_III_1_A_4 in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 {
            get {
                return this.pozycjaUszczegolawiajaca_5field;
            }
            set {
                this.pozycjaUszczegolawiajaca_5field = value;
            }
        }
    }
}
