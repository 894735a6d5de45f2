/*
 * Maps parts of an XML document onto plain classes that System.Xml.Serialization.XmlSerializer
 * reads and writes through their public properties and attributes.
 * SkonsolidowanyBilansJednostkaInna holds one Aktywa and one Pasywa. Each of those holds sections
 * (Aktywa_A, Aktywa_B, other section types or the leaf KwotyPozycji), with optional lists of
 * KwotyPozycjiSprawozdania entries placed between them. Every amount is a decimal field exposed
 * twice: a decimal property the serializer ignores, and a string property it writes as invariant
 * text with two decimals and parses back, keeping the old value when parsing fails. KwotaB1 is
 * written only when non-zero, through the ShouldSerialize naming convention. No attribute sets an
 * Order, so element order rests on the member order the serializer reflects (normally declaration
 * order), and moving a property can change the output.
 */
namespace XMLSprFinSk {

    /// <summary>
    /// Holds seven independent string lists, P_11A to P_11G. Each list is written as a run of
    /// repeated sibling elements of that name with no wrapper element. Each also has a read-only
    /// joined view that the serializer skips.
    /// </summary>
    public class WprowadzenieDoSprawozdaniaFinansowegoP_11 {
        
        /// <summary>
        /// Like the six fields below, this list is null on a new instance until it is assigned or
        /// filled by deserialization; the matching JoinField property has to cope with that null.
        /// </summary>
        private System.Collections.Generic.List<string> p_11AField;
        
        private System.Collections.Generic.List<string> p_11BField;
        
        private System.Collections.Generic.List<string> p_11CField;
        
        private System.Collections.Generic.List<string> p_11DField;
        
        private System.Collections.Generic.List<string> p_11EField;
        
        private System.Collections.Generic.List<string> p_11FField;
        
        private System.Collections.Generic.List<string> p_11GField;
        
        /// <summary>
        /// XmlElement on a List makes each item its own P_11A element directly inside the parent; a
        /// null or empty list writes no P_11A elements at all.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_11A")]
        public System.Collections.Generic.List<string> P_11A {
            get {
                return this.p_11AField;
            }
            set {
                this.p_11AField = value;
            }
        }
        
        /// <summary>
        /// Concatenates the P_11A items with no separator, so ["ab", "cd"] gives "abcd"; XmlIgnore
        /// keeps this derived text out of the XML, and with no setter it cannot be fed back into
        /// the list.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string P_11AJoinField {
            get {
                // The null test is needed because string.Join throws on a null sequence; the Count
                // test returns early for an empty list, which would give the same empty string
                // anyway.
                if (this.p_11AField == null || this.p_11AField.Count == 0) {
                    return string.Empty;
                }
                // A null item inside the list is joined as an empty string, so ["a", null, "b"]
                // gives "ab" rather than throwing.
                return string.Join(string.Empty, this.p_11AField);
            }
        }
        
        /// <summary>
        /// Same flat repeated-element mapping as P_11A, for the P_11B elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_11B")]
        public System.Collections.Generic.List<string> P_11B {
            get {
                return this.p_11BField;
            }
            set {
                this.p_11BField = value;
            }
        }
        
        /// <summary>
        /// Same null and empty handling as P_11AJoinField, applied to the P_11B list.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string P_11BJoinField {
            get {
                if (this.p_11BField == null || this.p_11BField.Count == 0) {
                    return string.Empty;
                }
                return string.Join(string.Empty, this.p_11BField);
            }
        }
        
        /// <summary>
        /// Repeated P_11C elements, mapped like P_11A and independent of the other lists.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_11C")]
        public System.Collections.Generic.List<string> P_11C {
            get {
                return this.p_11CField;
            }
            set {
                this.p_11CField = value;
            }
        }
        
        /// <summary>
        /// Joins P_11C with no separator; returns an empty string for a null or empty list.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string P_11CJoinField {
            get {
                if (this.p_11CField == null || this.p_11CField.Count == 0) {
                    return string.Empty;
                }
                return string.Join(string.Empty, this.p_11CField);
            }
        }
        
        /// <summary>
        /// Repeated P_11D elements, mapped like P_11A.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_11D")]
        public System.Collections.Generic.List<string> P_11D {
            get {
                return this.p_11DField;
            }
            set {
                this.p_11DField = value;
            }
        }
        
        /// <summary>
        /// Joins P_11D the same way; for example ["x"] gives "x" and null gives an empty string.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string P_11DJoinField {
            get {
                if (this.p_11DField == null || this.p_11DField.Count == 0) {
                    return string.Empty;
                }
                return string.Join(string.Empty, this.p_11DField);
            }
        }
        
        /// <summary>
        /// Repeated P_11E elements, mapped like P_11A.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_11E")]
        public System.Collections.Generic.List<string> P_11E {
            get {
                return this.p_11EField;
            }
            set {
                this.p_11EField = value;
            }
        }
        
        /// <summary>
        /// Joins P_11E with no separator, with the same early return on null or empty.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string P_11EJoinField {
            get {
                if (this.p_11EField == null || this.p_11EField.Count == 0) {
                    return string.Empty;
                }
                return string.Join(string.Empty, this.p_11EField);
            }
        }
        
        /// <summary>
        /// Repeated P_11F elements, mapped like P_11A.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_11F")]
        public System.Collections.Generic.List<string> P_11F {
            get {
                return this.p_11FField;
            }
            set {
                this.p_11FField = value;
            }
        }
        
        /// <summary>
        /// Joins P_11F with no separator, with the same early return on null or empty.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string P_11FJoinField {
            get {
                if (this.p_11FField == null || this.p_11FField.Count == 0) {
                    return string.Empty;
                }
                return string.Join(string.Empty, this.p_11FField);
            }
        }
        
        /// <summary>
        /// Repeated P_11G elements, the last list in this class and so written after P_11F.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_11G")]
        public System.Collections.Generic.List<string> P_11G {
            get {
                return this.p_11GField;
            }
            set {
                this.p_11GField = value;
            }
        }
        
        /// <summary>
        /// Joins P_11G with no separator, with the same early return on null or empty.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string P_11GJoinField {
            get {
                if (this.p_11GField == null || this.p_11GField.Count == 0) {
                    return string.Empty;
                }
                return string.Join(string.Empty, this.p_11GField);
            }
        }
    }

    /// <summary>
    /// Pairs one NazwaPozycji string with one Opis string. Both are written as elements in the
    /// namespace named on their attributes, and a null string writes no element.
    /// </summary>
    public class WprowadzenieDoSprawozdaniaFinansowegoP_14 {
        private string nazwaPozycjiField;
        
        private string opisField;
        
        /// <summary>
        /// No element name is given, so the element takes the property name, NazwaPozycji.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string NazwaPozycji {
            get {
                return this.nazwaPozycjiField;
            }
            set {
                this.nazwaPozycjiField = value;
            }
        }
        
        /// <summary>
        /// Unlike the P_11 lists, Opis holds a single string, so it maps to at most one Opis
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Opis", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string Opis {
            get {
                return this.opisField;
            }
            set {
                this.opisField = value;
            }
        }
    }

    /// <summary>
    /// Top of the structure in this file: one Aktywa and one Pasywa element. Both sit in a
    /// namespace that differs from the one used for the amount elements further down.
    /// </summary>
    public class SkonsolidowanyBilansJednostkaInna {
        
        /// <summary>
        /// Both sections are null until assigned; a null section is left out of the output rather
        /// than written as an empty element.
        /// </summary>
        private Aktywa aktywaField;
        
        private Pasywa pasywaField;

        /// <summary>
        /// The element name defaults to the property name, Aktywa; the Namespace set here applies
        /// to this element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/SkonsolidowanaJednostkaInnaStruktury")]
        public Aktywa Aktywa {
            get {
                return this.aktywaField;
            }
            set {
                this.aktywaField = value;
            }
        }
        
        /// <summary>
        /// Written after Aktywa because it is declared after it, in the same namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/SkonsolidowanaJednostkaInnaStruktury")]
        public Pasywa Pasywa {
            get {
                return this.pasywaField;
            }
            set {
                this.pasywaField = value;
            }
        }
    }

    /// <summary>
    /// One side of the structure: its own three amounts, then sections Aktywa_A, Aktywa_B, Aktywa_C
    /// and Aktywa_D. One optional detail list sits before the first section and after each section,
    /// which makes five lists for four sections.
    /// </summary>
    public class Aktywa {
        
        /// <summary>
        /// Backing store shared by KwotaA and KwotaAString; a decimal defaults to 0, so an amount
        /// that is never set or never parsed is written as 0.00.
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        /// <summary>
        /// Each of the five detail lists stays null until assigned; a null or empty list writes no
        /// elements.
        /// </summary>
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;
        
        private Aktywa_A aktywa_AField;
        
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;
        
        private Aktywa_B aktywa_BField;
        
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;
        
        private KwotyPozycji aktywa_CField;
        
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_4field;
        
        private KwotyPozycji aktywa_DField;
        
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_5field;

        /// <summary>
        /// Code works with this numeric view; XmlIgnore keeps it out of the XML so the amount is
        /// written only once, through KwotaAString.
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
        /// String twin of KwotaA that the serializer actually reads and writes, under the element
        /// name KwotaA.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypy" +
            "SprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                // Invariant culture and the "0.00" format give a dot as decimal separator, no
                // group separators and exactly two decimals: 1234.5 becomes "1234.50", 1234.567
                // becomes "1234.57" and -5 becomes "-5.00".
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal res;
                res = new decimal();
                // NumberStyles.Number accepts surrounding spaces, a leading or trailing sign, a
                // dot and commas as group separators, so " 1,234.50 " parses to 1234.50. A comma
                // is never read as a decimal mark, so "1234,50" parses to 123450.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out res))
                {
                    // Assigned only on success; null, empty or malformed text leaves the previous
                    // value, so bad input silently keeps the old amount (0 on a fresh instance).
                    this.kwotaAField = res;
                }
            }
        }
        
        /// <summary>
        /// Second amount, with the same decimal and string pairing as KwotaA.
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
        
        /// <summary>
        /// Formatted and parsed exactly as KwotaAString. No ShouldSerialize method exists for it,
        /// so KwotaB is always written, as 0.00 when zero.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypy" +
            "SprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal res;
                res = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out res))
                {
                    this.kwotaBField = res;
                }
            }
        }
        
        /// <summary>
        /// Third amount; unlike KwotaA and KwotaB it is optional in the output.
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

        /// <summary>
        /// Same formatting and parsing as the other two amounts; whether the element appears at all
        /// is decided by ShouldSerializeKwotaB1String.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypy" +
            "SprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal res;
                res = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out res))
                {
                    this.kwotaB1Field = res;
                }
            }
        }

        /// <summary>
        /// XmlSerializer calls a public ShouldSerialize method named after a property before
        /// writing that property. Returning false for zero omits the KwotaB1 element, so 0 writes
        /// nothing while 0.01 writes "0.01". The test is on the exact decimal, so 0.004 is still
        /// written, as "0.00". On reading, a missing element leaves the field at 0.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return KwotaB1 != 0;
        }

        /// <summary>
        /// First detail list, placed before Aktywa_A in member order.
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
        /// No attribute, so the element is named Aktywa_A and no namespace is set explicitly; a
        /// null section is omitted.
        /// </summary>
        public Aktywa_A Aktywa_A {
            get {
                return this.aktywa_AField;
            }
            set {
                this.aktywa_AField = value;
            }
        }
        
        /// <summary>
        /// Detail entries written between Aktywa_A and Aktywa_B.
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
        /// A section type of its own; it has sub-sections but no detail lists.
        /// </summary>
        public Aktywa_B Aktywa_B {
            get {
                return this.aktywa_BField;
            }
            set {
                this.aktywa_BField = value;
            }
        }
        
        /// <summary>
        /// Detail entries written between Aktywa_B and Aktywa_C.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
            get {
                return this.pozycjaUszczegolawiajaca_3field;
            }
            set {
                this.pozycjaUszczegolawiajaca_3field = value;
            }
        }
        
        /// <summary>
        /// Aktywa_C and Aktywa_D are plain amount groups (KwotyPozycji) with no sub-sections.
        /// </summary>
        public KwotyPozycji Aktywa_C {
            get {
                return this.aktywa_CField;
            }
            set {
                this.aktywa_CField = value;
            }
        }
        
        /// <summary>
        /// Detail entries written between Aktywa_C and Aktywa_D.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 {
            get {
                return this.pozycjaUszczegolawiajaca_4field;
            }
            set {
                this.pozycjaUszczegolawiajaca_4field = value;
            }
        }
        
        public KwotyPozycji Aktywa_D {
            get {
                return this.aktywa_DField;
            }
            set {
                this.aktywa_DField = value;
            }
        }
        
        /// <summary>
        /// Last detail list, after Aktywa_D.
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
    /// Same layout as Aktywa for the Pasywa side: three amounts, four sections and five interleaved
    /// detail lists. Here Pasywa_B is the plain KwotyPozycji, while Pasywa_A, Pasywa_C and Pasywa_D
    /// have their own types.
    /// </summary>
    public class Pasywa {
        
        /// <summary>
        /// Backing stores for the three amounts; each defaults to 0, so KwotaA and KwotaB are
        /// written as 0.00 when never set.
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        /// <summary>
        /// Five detail lists, null until assigned, each written where its property sits among the
        /// sections.
        /// </summary>
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;
        
        private Pasywa_A pasywa_AField;
        
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;
        
        private KwotyPozycji pasywa_BField;
        
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;
        
        private Pasywa_C pasywa_CField;
        
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_4field;
        
        private Pasywa_D pasywa_DField;
        
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_5field;
        
        /// <summary>
        /// Numeric view only; XmlIgnore leaves the XML to KwotaAString.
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
        /// Same invariant "0.00" formatting and lenient parsing as in Aktywa; a failed parse keeps
        /// the old value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypy" +
            "SprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal res;
                res = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out res))
                {
                    this.kwotaAField = res;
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
        
        /// <summary>
        /// Always written, since no ShouldSerialize method exists for KwotaB.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypy" +
            "SprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal res;
                res = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out res))
                {
                    this.kwotaBField = res;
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
        /// Optional KwotaB1 element, controlled by the method below.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypy" +
            "SprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal res;
                res = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out res))
                {
                    this.kwotaB1Field = res;
                }
            }
        }

        /// <summary>
        /// Omits KwotaB1 when it equals zero, exactly as in Aktywa.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return KwotaB1 != 0;
        }

        /// <summary>
        /// First detail list, before Pasywa_A.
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
        /// Section with its own type; null means the element is omitted.
        /// </summary>
        public Pasywa_A Pasywa_A {
            get {
                return this.pasywa_AField;
            }
            set {
                this.pasywa_AField = value;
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
        /// Leaf amount group, holding just the three amounts.
        /// </summary>
        public KwotyPozycji Pasywa_B {
            get {
                return this.pasywa_BField;
            }
            set {
                this.pasywa_BField = value;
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
        
        /// <summary>
        /// Section with its own type, written between the third and fourth detail lists.
        /// </summary>
        public Pasywa_C Pasywa_C {
            get {
                return this.pasywa_CField;
            }
            set {
                this.pasywa_CField = value;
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
        /// Last section, followed only by the fifth detail list.
        /// </summary>
        public Pasywa_D Pasywa_D {
            get {
                return this.pasywa_DField;
            }
            set {
                this.pasywa_DField = value;
            }
        }
        
        /// <summary>
        /// Closing detail list of this side.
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
    /// Leaf amount group with no children: the same three amounts as the section classes. It is
    /// used directly for Aktywa_C, Aktywa_D, Pasywa_B and Aktywa_B_IV, and inside each
    /// KwotyPozycjiSprawozdania entry.
    /// </summary>
    public class KwotyPozycji {
        
        private decimal kwotaAField;
        
        private decimal kwotaBField;

        private decimal kwotaB1Field;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA {
            get {
                return this.kwotaAField;
            }
            set {
                this.kwotaAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypy" +
            "SprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                // Same two-decimal invariant text as the section classes, so amounts look alike
                // wherever they appear.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal res;
                res = new decimal();
                // Same lenient parsing; text that fails to parse leaves kwotaAField unchanged.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out res))
                {
                    this.kwotaAField = res;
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypy" +
            "SprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal res;
                res = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out res))
                {
                    this.kwotaBField = res;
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

        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypy" +
            "SprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal res;
                res = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out res))
                {
                    this.kwotaB1Field = res;
                }
            }
        }

        /// <summary>
        /// Reads the field directly rather than through KwotaB1; the result is the same, since the
        /// property just returns the field.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return this.kwotaB1Field != 0;
        }
    }

    /// <summary>
    /// One detail entry: a name, its amounts, and at most one nested entry of the same type in
    /// Podpozycja, so entries form a chain rather than a tree.
    /// </summary>
    public class KwotyPozycjiSprawozdania {
        
        private string nazwaPozycjiField;
        
        private KwotyPozycji kwotyPozycjiField;
        
        /// <summary>
        /// Self-referencing link. The serializer follows it one level at a time, and an entry that
        /// leads back to itself makes XmlSerializer throw on the circular reference.
        /// </summary>
        private KwotyPozycjiSprawozdania podpozycjaField;
        
        /// <summary>
        /// NazwaPozycji and KwotyPozycji are written in the namespace on their attributes;
        /// Podpozycja sets none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypy" +
            "SprawozdaniaFinansowe/")]
        public string NazwaPozycji {
            get {
                return this.nazwaPozycjiField;
            }
            set {
                this.nazwaPozycjiField = value;
            }
        }
        
        /// <summary>
        /// A null value writes no amounts element for this entry.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypy" +
            "SprawozdaniaFinansowe/")]
        public KwotyPozycji KwotyPozycji {
            get {
                return this.kwotyPozycjiField;
            }
            set {
                this.kwotyPozycjiField = value;
            }
        }
        
        /// <summary>
        /// Null ends the chain. A nested entry is written as a Podpozycja element holding the same
        /// three children.
        /// </summary>
        public KwotyPozycjiSprawozdania Podpozycja {
            get {
                return this.podpozycjaField;
            }
            set {
                this.podpozycjaField = value;
            }
        }
    }

    /// <summary>
    /// Largest section here: three amounts, then six sub-sections Aktywa_A_I to Aktywa_A_VI. Each
    /// sub-section is preceded by a detail list, and a seventh list follows Aktywa_A_VI, which
    /// makes seven lists for six sub-sections.
    /// </summary>
    public class Aktywa_A {
        
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        /// <summary>
        /// The seven lists are null until assigned and independent of each other; entries in one
        /// list are written between the same pair of sub-sections on output.
        /// </summary>
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;
        
        private Aktywa_A_I aktywa_A_IField;
        
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;
        
        private Aktywa_A_II aktywa_A_IIField;
        
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;
        
        private Aktywa_A_III aktywa_A_IIIField;
        
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_4field;
        
        private Aktywa_A_IV aktywa_A_IVField;
        
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_5field;
        
        private Aktywa_A_V aktywa_A_VField;
        
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_6field;
        
        private Aktywa_A_VI aktywa_A_VIField;
        
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_7field;
        
        /// <summary>
        /// Numeric view of the first amount, ignored by the serializer.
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
        /// Serialized form of KwotaA, with the same "0.00" invariant text and lenient parsing as
        /// elsewhere.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypy" +
            "SprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal res;
                res = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out res))
                {
                    this.kwotaAField = res;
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
        
        /// <summary>
        /// Always written, as "0.00" when zero.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypy" +
            "SprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal res;
                res = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out res))
                {
                    this.kwotaBField = res;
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
        /// Written only when the method below allows it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypy" +
            "SprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal res;
                res = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out res))
                {
                    this.kwotaB1Field = res;
                }
            }
        }

        /// <summary>
        /// Same zero test as in Aktywa: a zero KwotaB1 is left out.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return KwotaB1 != 0;
        }

        /// <summary>
        /// Detail entries before Aktywa_A_I.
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
        /// Sub-sections are separate types. None is created here, so each stays null and is omitted
        /// until assigned.
        /// </summary>
        public Aktywa_A_I Aktywa_A_I {
            get {
                return this.aktywa_A_IField;
            }
            set {
                this.aktywa_A_IField = value;
            }
        }
        
        /// <summary>
        /// Detail entries between Aktywa_A_I and Aktywa_A_II.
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
        
        public Aktywa_A_II Aktywa_A_II {
            get {
                return this.aktywa_A_IIField;
            }
            set {
                this.aktywa_A_IIField = value;
            }
        }
        
        /// <summary>
        /// Detail entries between Aktywa_A_II and Aktywa_A_III.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
            get {
                return this.pozycjaUszczegolawiajaca_3field;
            }
            set {
                this.pozycjaUszczegolawiajaca_3field = value;
            }
        }
        
        public Aktywa_A_III Aktywa_A_III {
            get {
                return this.aktywa_A_IIIField;
            }
            set {
                this.aktywa_A_IIIField = value;
            }
        }
        
        /// <summary>
        /// Detail entries between Aktywa_A_III and Aktywa_A_IV.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 {
            get {
                return this.pozycjaUszczegolawiajaca_4field;
            }
            set {
                this.pozycjaUszczegolawiajaca_4field = value;
            }
        }
        
        public Aktywa_A_IV Aktywa_A_IV {
            get {
                return this.aktywa_A_IVField;
            }
            set {
                this.aktywa_A_IVField = value;
            }
        }
        
        /// <summary>
        /// Detail entries between Aktywa_A_IV and Aktywa_A_V.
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
        
        public Aktywa_A_V Aktywa_A_V {
            get {
                return this.aktywa_A_VField;
            }
            set {
                this.aktywa_A_VField = value;
            }
        }
        
        /// <summary>
        /// Detail entries between Aktywa_A_V and Aktywa_A_VI.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_6")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_6 {
            get {
                return this.pozycjaUszczegolawiajaca_6field;
            }
            set {
                this.pozycjaUszczegolawiajaca_6field = value;
            }
        }
        
        public Aktywa_A_VI Aktywa_A_VI {
            get {
                return this.aktywa_A_VIField;
            }
            set {
                this.aktywa_A_VIField = value;
            }
        }
        
        /// <summary>
        /// Closing list, after Aktywa_A_VI.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_7")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_7 {
            get {
                return this.pozycjaUszczegolawiajaca_7field;
            }
            set {
                this.pozycjaUszczegolawiajaca_7field = value;
            }
        }
    }

    /// <summary>
    /// Section with three amounts and four sub-sections: Aktywa_B_I to Aktywa_B_III with their own
    /// types, and Aktywa_B_IV as plain KwotyPozycji. Unlike Aktywa_A, it has no detail lists.
    /// </summary>
    public class Aktywa_B {
        
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        /// <summary>
        /// Sub-section fields, null until assigned; a null one writes no element.
        /// </summary>
        private Aktywa_B_I aktywa_B_IField;
        
        private Aktywa_B_II aktywa_B_IIField;
        
        private Aktywa_B_III aktywa_B_IIIField;
        
        /// <summary>
        /// Aktywa_B_IV reuses the leaf amount group instead of a section type.
        /// </summary>
        private KwotyPozycji aktywa_B_IVField;
        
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
        /// Same invariant two-decimal text and parsing as the other amount strings.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypy" +
            "SprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal res;
                res = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out res))
                {
                    this.kwotaAField = res;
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
        
        /// <summary>
        /// Always written, as "0.00" when zero.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypy" +
            "SprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal res;
                res = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out res))
                {
                    this.kwotaBField = res;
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
        /// Written only when non-zero, as decided below.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypy" +
            "SprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal res;
                res = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out res))
                {
                    this.kwotaB1Field = res;
                }
            }
        }

        /// <summary>
        /// A zero KwotaB1 is omitted here too.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return KwotaB1 != 0;
        }

        /// <summary>
        /// Sub-sections follow the amounts directly, with no detail lists between them.
        /// </summary>
        public Aktywa_B_I Aktywa_B_I {
            get {
                return this.aktywa_B_IField;
            }
            set {
                this.aktywa_B_IField = value;
            }
        }
        
        public Aktywa_B_II Aktywa_B_II {
            get {
                return this.aktywa_B_IIField;
            }
            set {
                this.aktywa_B_IIField = value;
            }
        }
        
        public Aktywa_B_III Aktywa_B_III {
            get {
                return this.aktywa_B_IIIField;
            }
            set {
                this.aktywa_B_IIIField = value;
            }
        }
        
        /// <summary>
        /// Last member, so Aktywa_B_IV is the last child element written for this section.
        /// </summary>
        public KwotyPozycji Aktywa_B_IV {
            get {
                return this.aktywa_B_IVField;
            }
            set {
                this.aktywa_B_IVField = value;
            }
        }
    }
}
