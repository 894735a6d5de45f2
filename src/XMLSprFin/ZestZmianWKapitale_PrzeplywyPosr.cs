/*
 * Defines XML-serializable containers for nested sections of a financial statement. Each section
 * class holds a set of amounts (KwotaA, KwotaB and an optional KwotaB1) and a run of child
 * elements. The children are either further section classes, KwotyPozycji positions, or lists of
 * KwotyPozycjiSprawozdania detail items placed between them. Every amount is stored as a decimal
 * that XmlSerializer ignores, and a string twin converts it to and from invariant "0.00" text. The
 * classes share no state beyond their own fields and need no call order: the serializer walks them
 * top-down when writing and fills them top-down when reading, driven entirely by the attributes.
 */
namespace XMLSprFin {
    /// <summary>
    /// Root section with four numbered children (I, IA, II, III), each preceded and followed by an
    /// optional list of detail items, giving five lists in all. The numbered children carry an
    /// explicit element namespace while the detail lists use the default one. Renaming or moving an
    /// element between these groups therefore changes its qualified name in the output. Unlike the
    /// nested classes, this root has no amounts of its own.
    /// </summary>
    public class ZestZmianWKapitaleJednostkaInna {
        
        /// <summary>
        /// Null until assigned; a null list produces no elements at all, so every detail list here
        /// is effectively optional in the output.
        /// </summary>
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;
        
        private ZestZmianWKapitaleJednostkaInna_I zestZmianWKapitaleJednostkaInna_IField;
        
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;
        
        private ZestZmianWKapitaleJednostkaInna_IA zestZmianWKapitaleJednostkaInna_IAField;
        
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;
        
        private KwotyPozycji zestZmianWKapitaleJednostkaInna_IIField;
        
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_4field;
        
        private KwotyPozycji zestZmianWKapitaleJednostkaInna_IIIField;
        
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_5field;
        
        /// <summary>
        /// A List with a plain XmlElement attribute is written as repeated sibling elements with no
        /// wrapper. Three items give three consecutive PozycjaUszczegolawiajaca_1 elements, and an
        /// empty or null list gives none.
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
        
        [System.Xml.Serialization.XmlElementAttribute("I", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury")]
        public ZestZmianWKapitaleJednostkaInna_I ZestZmianWKapitaleJednostkaInna_I {
            get {
                return this.zestZmianWKapitaleJednostkaInna_IField;
            }
            set {
                this.zestZmianWKapitaleJednostkaInna_IField = value;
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
        /// Section IA is a separate class with six subsections. Leaving it null omits the whole IA
        /// subtree from the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury")]
        public ZestZmianWKapitaleJednostkaInna_IA ZestZmianWKapitaleJednostkaInna_IA {
            get {
                return this.zestZmianWKapitaleJednostkaInna_IAField;
            }
            set {
                this.zestZmianWKapitaleJednostkaInna_IAField = value;
            }
        }
        
        /// <summary>
        /// Detail items written between section IA and section II.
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
        
        [System.Xml.Serialization.XmlElementAttribute("II", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury")]
        public KwotyPozycji ZestZmianWKapitaleJednostkaInna_II {
            get {
                return this.zestZmianWKapitaleJednostkaInna_IIField;
            }
            set {
                this.zestZmianWKapitaleJednostkaInna_IIField = value;
            }
        }
        
        /// <summary>
        /// Detail items written between sections II and III.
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
        
        /// <summary>
        /// Section III; when null the element is simply absent, and the trailing detail list can
        /// still follow.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("III", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury")]
        public KwotyPozycji ZestZmianWKapitaleJednostkaInna_III {
            get {
                return this.zestZmianWKapitaleJednostkaInna_IIIField;
            }
            set {
                this.zestZmianWKapitaleJednostkaInna_IIIField = value;
            }
        }
        
        /// <summary>
        /// Last detail list, written after section III and closing the root element's content.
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
    
    public class ZestZmianWKapitaleJednostkaInna_I {
        
        /// <summary>
        /// Decimal backing fields start at 0, so a freshly created section serializes KwotaA and
        /// KwotaB as "0.00" even if never set.
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;
        
        private KwotyPozycji zestZmianWKapitaleJednostkaInna_I_1Field;
        
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;
        
        private KwotyPozycji zestZmianWKapitaleJednostkaInna_I_2Field;
        
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;
        
        /// <summary>
        /// Hidden from XmlSerializer; the value reaches XML only through KwotaAString, so code can
        /// work with a real decimal while the XML sees formatted text.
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/D" +
            "efinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                // Invariant culture with "0.00" always gives a dot separator, two decimals and no
                // grouping: 1234.5m becomes "1234.50", 7m becomes "7.00", and 1234.567m is rounded
                // to "1234.57".
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                // TryParse rather than Parse, so malformed text such as "abc", "1e3", an empty
                // string or null throws nothing. The field simply keeps its previous value, which
                // is 0 on a fresh object.
                decimal tmp = default(decimal);
                // NumberStyles.Number accepts surrounding whitespace, a leading or trailing sign,
                // a dot decimal point and comma group separators. For example, " -1,234.50 "
                // yields -1234.50. A comma is never read as a decimal point, so "1234,50" is taken
                // as a grouped integer (123450) rather than 1234.50.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tmp)) {
                    this.kwotaAField = tmp;
                }
            }
        }
        
        /// <summary>
        /// Second amount, handled exactly like KwotaA: ignored by the serializer and exposed
        /// through its string twin.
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
        /// Always emitted because there is no ShouldSerialize method for it; a zero value appears
        /// as "0.00".
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/D" +
            "efinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tmp = default(decimal);
                // A failed parse leaves kwotaBField unchanged, so reading a malformed KwotaB
                // silently keeps 0 rather than reporting an error.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tmp)) {
                    this.kwotaBField = tmp;
                }
            }
        }
        
        /// <summary>
        /// Third amount. Its XML element is optional, controlled by ShouldSerializeKwotaB1String
        /// below.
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
        /// Written only when the ShouldSerialize check passes. When reading, an absent KwotaB1
        /// element leaves the field at its default of 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/D" +
            "efinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tmp = default(decimal);
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tmp)) {
                    this.kwotaB1Field = tmp;
                }
            }
        }
        
        /// <summary>
        /// XmlSerializer looks for a public method named ShouldSerialize plus the property name and
        /// skips the element when it returns false. Renaming KwotaB1String without renaming this
        /// method would make the element always written.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            // Decimal equality ignores scale, so 0m, 0.00m and 0.000m all omit the element, while
            // 0.01m is written as "0.01". The consequence is that an explicit zero can never be
            // emitted for KwotaB1.
            return KwotaB1 != 0.00m;
        }
        
        /// <summary>
        /// First detail list in section I, written immediately after the amounts.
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
        /// Position I_1 declares no namespace, unlike the amounts above, so it is qualified by the
        /// default namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("I_1")]
        public KwotyPozycji ZestZmianWKapitaleJednostkaInna_I_1 {
            get {
                return this.zestZmianWKapitaleJednostkaInna_I_1Field;
            }
            set {
                this.zestZmianWKapitaleJednostkaInna_I_1Field = value;
            }
        }
        
        /// <summary>
        /// Detail items placed between positions I_1 and I_2.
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
        /// Second position of section I; null omits the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("I_2")]
        public KwotyPozycji ZestZmianWKapitaleJednostkaInna_I_2 {
            get {
                return this.zestZmianWKapitaleJednostkaInna_I_2Field;
            }
            set {
                this.zestZmianWKapitaleJednostkaInna_I_2Field = value;
            }
        }
        
        /// <summary>
        /// Trailing detail list of section I, after I_2.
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
    }
    
    /// <summary>
    /// Section IA: three amounts, then six subsections IA_1 through IA_6 interleaved with seven
    /// optional detail lists, one before, between and after them. The subsections are separate
    /// classes, so each can carry its own nested content. The amount handling repeats the pattern
    /// of section I.
    /// </summary>
    public class ZestZmianWKapitaleJednostkaInna_IA {
        
        /// <summary>
        /// Starts at 0, so an unset KwotaA still appears as "0.00" in the IA element.
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;
        
        private ZestZmianWKapitaleJednostkaInna_IA_1 zestZmianWKapitaleJednostkaInna_IA_1Field;
        
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;
        
        private ZestZmianWKapitaleJednostkaInna_IA_2 zestZmianWKapitaleJednostkaInna_IA_2Field;
        
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;
        
        /// <summary>
        /// The IA_1 to IA_6 fields each hold their own class type. Only the element names and order
        /// are fixed here.
        /// </summary>
        private ZestZmianWKapitaleJednostkaInna_IA_3 zestZmianWKapitaleJednostkaInna_IA_3Field;
        
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_4field;
        
        private ZestZmianWKapitaleJednostkaInna_IA_4 zestZmianWKapitaleJednostkaInna_IA_4Field;
        
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_5field;
        
        private ZestZmianWKapitaleJednostkaInna_IA_5 zestZmianWKapitaleJednostkaInna_IA_5Field;
        
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_6field;
        
        private ZestZmianWKapitaleJednostkaInna_IA_6 zestZmianWKapitaleJednostkaInna_IA_6Field;
        
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_7field;
        
        /// <summary>
        /// Decimal view of KwotaA for code; XmlSerializer skips it in favour of the string twin.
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
        /// The element name is KwotaA, not KwotaAString; the attribute supplies the name and
        /// namespace used in XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/D" +
            "efinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                // For example, -250m is written as "-250.00" and 0.005m as "0.01", since the
                // format rounds to two places.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                // The default is overwritten only on a successful parse, so the previous value
                // survives bad input.
                decimal tmp = default(decimal);
                // Parsing does not depend on the machine's culture: "12.5" reads as 12.5
                // everywhere, whereas the same text under a comma-decimal culture could differ
                // with other parsing code.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tmp)) {
                    this.kwotaAField = tmp;
                }
            }
        }
        
        /// <summary>
        /// Paired with KwotaBString, which is the member the serializer actually reads and writes.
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/D" +
            "efinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                // Always two decimals: 100m becomes "100.00". The element is always emitted, so an
                // unset value appears as "0.00".
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tmp = default(decimal);
                // Accepts a trailing sign too, so "5-" parses as -5 under NumberStyles.Number.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tmp)) {
                    this.kwotaBField = tmp;
                }
            }
        }
        
        /// <summary>
        /// Optional amount: a zero value leaves no KwotaB1 element in the IA section.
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
        /// Skipped on output whenever ShouldSerializeKwotaB1String returns false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/D" +
            "efinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tmp = default(decimal);
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tmp)) {
                    this.kwotaB1Field = tmp;
                }
            }
        }
        
        /// <summary>
        /// The serializer calls this by naming convention; it must stay public and keep this exact
        /// name.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            // Example: KwotaB1 = 0m gives false and no element, while KwotaB1 = 3.2m gives true
            // and "3.20" is written.
            return KwotaB1 != 0.00m;
        }
        
        /// <summary>
        /// Detail list placed before subsection IA_1.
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
        /// Subsection IA_1 is written as element IA_1 with the default namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IA_1")]
        public ZestZmianWKapitaleJednostkaInna_IA_1 ZestZmianWKapitaleJednostkaInna_IA_1 {
            get {
                return this.zestZmianWKapitaleJednostkaInna_IA_1Field;
            }
            set {
                this.zestZmianWKapitaleJednostkaInna_IA_1Field = value;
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
        /// Subsection IA_2, between detail lists 2 and 3.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IA_2")]
        public ZestZmianWKapitaleJednostkaInna_IA_2 ZestZmianWKapitaleJednostkaInna_IA_2 {
            get {
                return this.zestZmianWKapitaleJednostkaInna_IA_2Field;
            }
            set {
                this.zestZmianWKapitaleJednostkaInna_IA_2Field = value;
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
        /// Subsection IA_3.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IA_3")]
        public ZestZmianWKapitaleJednostkaInna_IA_3 ZestZmianWKapitaleJednostkaInna_IA_3 {
            get {
                return this.zestZmianWKapitaleJednostkaInna_IA_3Field;
            }
            set {
                this.zestZmianWKapitaleJednostkaInna_IA_3Field = value;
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
        /// Subsection IA_4.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IA_4")]
        public ZestZmianWKapitaleJednostkaInna_IA_4 ZestZmianWKapitaleJednostkaInna_IA_4 {
            get {
                return this.zestZmianWKapitaleJednostkaInna_IA_4Field;
            }
            set {
                this.zestZmianWKapitaleJednostkaInna_IA_4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 {
            get {
                return this.pozycjaUszczegolawiajaca_5field;
            }
            set {
                this.pozycjaUszczegolawiajaca_5field = value;
            }
        }
        
        /// <summary>
        /// Subsection IA_5.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IA_5")]
        public ZestZmianWKapitaleJednostkaInna_IA_5 ZestZmianWKapitaleJednostkaInna_IA_5 {
            get {
                return this.zestZmianWKapitaleJednostkaInna_IA_5Field;
            }
            set {
                this.zestZmianWKapitaleJednostkaInna_IA_5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_6")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_6 {
            get {
                return this.pozycjaUszczegolawiajaca_6field;
            }
            set {
                this.pozycjaUszczegolawiajaca_6field = value;
            }
        }
        
        /// <summary>
        /// Subsection IA_6, the last subsection before the closing detail list.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IA_6")]
        public ZestZmianWKapitaleJednostkaInna_IA_6 ZestZmianWKapitaleJednostkaInna_IA_6 {
            get {
                return this.zestZmianWKapitaleJednostkaInna_IA_6Field;
            }
            set {
                this.zestZmianWKapitaleJednostkaInna_IA_6Field = value;
            }
        }
        
        /// <summary>
        /// Seventh and last detail list of IA, written after IA_6.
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
    /// Cash-flow subsection holding three amounts and five KwotyPozycji positions, B_I_3_B_1
    /// through B_I_3_B_5, with no detail lists between them. Amount handling matches the other
    /// sections: KwotaA and KwotaB are always written, KwotaB1 only when non-zero. The positions
    /// are written in property order and are omitted when null.
    /// </summary>
    public class PrzeplywyPosr_B_I_3_B {
        
        /// <summary>
        /// Default 0 means a new instance still writes KwotaA as "0.00".
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        private KwotyPozycji przeplywyPosr_B_I_3_B_1Field;
        
        private KwotyPozycji przeplywyPosr_B_I_3_B_2Field;
        
        private KwotyPozycji przeplywyPosr_B_I_3_B_3Field;
        
        private KwotyPozycji przeplywyPosr_B_I_3_B_4Field;
        
        private KwotyPozycji przeplywyPosr_B_I_3_B_5Field;
        
        /// <summary>
        /// Code-facing decimal; XML only sees KwotaAString.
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/D" +
            "efinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                // Invariant formatting: 98765.4m becomes "98765.40", with no group separators
                // added on output.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tmp = default(decimal);
                // On failure the old value is kept; TryParse itself leaves tmp at 0, but that
                // value is discarded.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tmp)) {
                    this.kwotaAField = tmp;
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
        /// Always present in the output, even at zero.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/D" +
            "efinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tmp = default(decimal);
                // A thousands-grouped input such as "2,000.00" is accepted and stored as 2000.00.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tmp)) {
                    this.kwotaBField = tmp;
                }
            }
        }
        
        /// <summary>
        /// Optional third amount of this subsection.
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/D" +
            "efinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tmp = default(decimal);
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tmp)) {
                    this.kwotaB1Field = tmp;
                }
            }
        }
        
        /// <summary>
        /// Public ShouldSerialize hook for KwotaB1String; returning false drops the element.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            // Any zero value, whatever its scale, suppresses KwotaB1; a non-zero value such as
            // -0.5m is written as "-0.50".
            return KwotaB1 != 0.00m;
        }
        
        /// <summary>
        /// Positions B_I_3_B_1 to B_I_3_B_5 follow the amounts in declaration order; each may be
        /// null and is then left out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_I_3_B_1")]
        public KwotyPozycji PrzeplywyPosr_B_I_3_B_1 {
            get {
                return this.przeplywyPosr_B_I_3_B_1Field;
            }
            set {
                this.przeplywyPosr_B_I_3_B_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("B_I_3_B_2")]
        public KwotyPozycji PrzeplywyPosr_B_I_3_B_2 {
            get {
                return this.przeplywyPosr_B_I_3_B_2Field;
            }
            set {
                this.przeplywyPosr_B_I_3_B_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("B_I_3_B_3")]
        public KwotyPozycji PrzeplywyPosr_B_I_3_B_3 {
            get {
                return this.przeplywyPosr_B_I_3_B_3Field;
            }
            set {
                this.przeplywyPosr_B_I_3_B_3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("B_I_3_B_4")]
        public KwotyPozycji PrzeplywyPosr_B_I_3_B_4 {
            get {
                return this.przeplywyPosr_B_I_3_B_4Field;
            }
            set {
                this.przeplywyPosr_B_I_3_B_4Field = value;
            }
        }
        
        /// <summary>
        /// Last position of this subsection.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_I_3_B_5")]
        public KwotyPozycji PrzeplywyPosr_B_I_3_B_5 {
            get {
                return this.przeplywyPosr_B_I_3_B_5Field;
            }
            set {
                this.przeplywyPosr_B_I_3_B_5Field = value;
            }
        }
    }
    
    /// <summary>
    /// Cash-flow subsection with three amounts, one plain position B_II_3_A and one nested
    /// subsection B_II_3_B. The nested class is declared below and follows the same amount pattern
    /// one level deeper.
    /// </summary>
    public class PrzeplywyPosr_B_II_3 {
        
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        /// <summary>
        /// A plain position, unlike the B field below, which is a full section class.
        /// </summary>
        private KwotyPozycji przeplywyPosr_B_II_3_AField;
        
        private PrzeplywyPosr_B_II_3_B przeplywyPosr_B_II_3_BField;
        
        /// <summary>
        /// Decimal view of KwotaA; ignored by the serializer.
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/D" +
            "efinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                // For example, 0.1m + 0.2m gives exactly 0.3m in decimal and is written as "0.30".
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tmp = default(decimal);
                // The assignment happens only after a successful parse, so partial text never
                // clears a value already set.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tmp)) {
                    this.kwotaAField = tmp;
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
        /// Emitted unconditionally, like KwotaA.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/D" +
            "efinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tmp = default(decimal);
                // Whitespace around the number, common in hand-edited XML, is tolerated by
                // NumberStyles.Number.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tmp)) {
                    this.kwotaBField = tmp;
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
        /// Written only when non-zero.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/D" +
            "efinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tmp = default(decimal);
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tmp)) {
                    this.kwotaB1Field = tmp;
                }
            }
        }
        
        /// <summary>
        /// Checked by XmlSerializer before writing KwotaB1String.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            // Returns false for any zero amount, leaving the element out.
            return KwotaB1 != 0.00m;
        }
        
        /// <summary>
        /// First child after the amounts; null omits it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_II_3_A")]
        public KwotyPozycji PrzeplywyPosr_B_II_3_A {
            get {
                return this.przeplywyPosr_B_II_3_AField;
            }
            set {
                this.przeplywyPosr_B_II_3_AField = value;
            }
        }
        
        /// <summary>
        /// Nested subsection B_II_3_B, serialized as a complex element containing its own amounts
        /// and two positions.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_II_3_B")]
        public PrzeplywyPosr_B_II_3_B PrzeplywyPosr_B_II_3_B {
            get {
                return this.przeplywyPosr_B_II_3_BField;
            }
            set {
                this.przeplywyPosr_B_II_3_BField = value;
            }
        }
    }
    
    /// <summary>
    /// Innermost subsection here: three amounts followed by two positions, B_II_3_B_1 and
    /// B_II_3_B_2. It is reached only through PrzeplywyPosr_B_II_3, so it is written only when that
    /// parent and its B_II_3_B field are both non-null.
    /// </summary>
    public class PrzeplywyPosr_B_II_3_B {
        
        /// <summary>
        /// Starts at 0 like every amount field, so an unset value is written as "0.00".
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        private KwotyPozycji przeplywyPosr_B_II_3_B_1Field;
        
        private KwotyPozycji przeplywyPosr_B_II_3_B_2Field;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA {
            get {
                return this.kwotaAField;
            }
            set {
                this.kwotaAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/D" +
            "efinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                // Two decimals, invariant dot: 42m becomes "42.00".
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tmp = default(decimal);
                // An unparsable value leaves kwotaAField as it was.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tmp)) {
                    this.kwotaAField = tmp;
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/D" +
            "efinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                // Always written; there is no suppression hook for KwotaB.
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tmp = default(decimal);
                // Parse failures are silent; the previous KwotaB value remains.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tmp)) {
                    this.kwotaBField = tmp;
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
        /// Element omitted when the ShouldSerialize method below returns false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/D" +
            "efinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tmp = default(decimal);
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tmp)) {
                    this.kwotaB1Field = tmp;
                }
            }
        }
        
        /// <summary>
        /// Naming-convention hook that the serializer discovers by reflection.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            // Zero at any scale omits KwotaB1; for example, 1.005m is written as "1.01" (rounded
            // by the format).
            return KwotaB1 != 0.00m;
        }
        
        /// <summary>
        /// First position of the innermost subsection, written after the amounts.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_II_3_B_1")]
        public KwotyPozycji PrzeplywyPosr_B_II_3_B_1 {
            get {
                return this.przeplywyPosr_B_II_3_B_1Field;
            }
            set {
                this.przeplywyPosr_B_II_3_B_1Field = value;
            }
        }
        
        /// <summary>
        /// Second and last position; when null it is left out of the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_II_3_B_2")]
        public KwotyPozycji PrzeplywyPosr_B_II_3_B_2 {
            get {
                return this.przeplywyPosr_B_II_3_B_2Field;
            }
            set {
                this.przeplywyPosr_B_II_3_B_2Field = value;
            }
        }
    }
}
