/*
 * Maps a nested report structure onto classes that XmlSerializer reads and writes.
 * PrzeplywyBezp_C, PrzeplywyPosr, PrzeplywyPosr_A and PrzeplywyPosr_B only hold child nodes. The
 * other classes also carry three decimal amounts. Each amount sits in one private field and is
 * exposed twice: as an XmlIgnore decimal for code, and as a string property that the serializer
 * actually emits under the schema namespace. Output uses two decimals in the invariant culture,
 * and input is parsed in the same culture, keeping the old value when parsing fails. KwotaB1 is
 * written only when nonzero, through a ShouldSerialize method the serializer finds by name.
 */
namespace XMLSprFinSk {
    /// <summary>
    /// Node with three amounts plus two children: a KwotyPozycji under B_II_3_A and a nested
    /// PrzeplywyBezp_B_II_3_B under B_II_3_B. This makes the tree one level deeper here than at the
    /// leaf children.
    /// </summary>
    public class PrzeplywyBezp_B_II_3 {
        
        /// <summary>
        /// Single backing store for the A amount, shared by KwotaA and KwotaAString, so a value set
        /// through either shows in the other. It stays 0 until a setter runs, which is what an
        /// element missing from parsed XML leaves behind.
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        /// <summary>
        /// Backing store for the optional amount. Its value, not a separate flag, decides whether
        /// the KwotaB1 element is written.
        /// </summary>
        private decimal kwotaB1Field;
        
        /// <summary>
        /// Child node references start as null, since the class has no constructor. XmlSerializer
        /// leaves a null reference out of the output instead of writing an empty element.
        /// </summary>
        private KwotyPozycji przeplywyBezp_B_II_3_AField;
        
        private PrzeplywyBezp_B_II_3_B przeplywyBezp_B_II_3_BField;
        
        /// <summary>
        /// Hidden from the serializer so the amount is written only once, through KwotaAString.
        /// Code should read and set amounts here.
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
        /// The form XmlSerializer actually emits and reads for the A amount, as element KwotaA in
        /// the schema namespace. Default decimal serialization would write 12.3m as 12.3; this
        /// property writes 12.30.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                // The custom format 0.00 gives exactly two fraction digits and no grouping,
                // whatever the thread culture. For example, 1500m gives 1500.00 and -7m gives
                // -7.00. Extra digits are rounded away, so 1.234m gives 1.23 and the dropped digit
                // is lost on a round trip.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // A failed parse must not touch the field, so the result lands in a local and is
                // copied only on success.
                decimal temp = 0;
                // NumberStyles.Number with the invariant culture accepts a dot decimal separator,
                // comma group separators, surrounding white space and a leading or trailing sign,
                // so " 1,234.50 " becomes 1234.50m. Because the comma counts as a group separator,
                // "12,50" parses as 1250, not 12.5. Exponents such as 1E3, null and empty text all
                // fail and leave the field unchanged.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp))
                {
                    this.kwotaAField = temp;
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
        /// Same pattern as KwotaAString, for the B amount. Neither A nor B has a ShouldSerialize
        /// method in this class, so both are written even when zero, as 0.00.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal temp = 0;
                // Failure here is silent: no exception reaches the serializer, so malformed B text
                // in input XML goes unreported and the earlier value remains.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp))
                {
                    this.kwotaBField = temp;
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
        /// The optional third amount. Its getter and setter behave like the other two, but
        /// ShouldSerializeKwotaB1String decides whether the element appears at all.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal temp = 0;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp))
                {
                    this.kwotaB1Field = temp;
                }
            }
        }

        /// <summary>
        /// XmlSerializer looks for a public bool method named ShouldSerialize plus the property
        /// name and skips the element when it returns false, so KwotaB1 of 0 drops the KwotaB1
        /// element. On reading, an absent element leaves the field at 0, so the zero survives a
        /// round trip. Renaming KwotaB1String without renaming this method breaks the link.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return KwotaB1 != 0;
        }

        /// <summary>
        /// With no XmlElement attribute, the element name is the property name, B_II_3_A. Renaming
        /// the property therefore renames the XML element.
        /// </summary>
        public KwotyPozycji B_II_3_A {
            get {
                return this.przeplywyBezp_B_II_3_AField;
            }
            set {
                this.przeplywyBezp_B_II_3_AField = value;
            }
        }

        /// <summary>
        /// Holds the deeper subtree. Assign a PrzeplywyBezp_B_II_3_B to emit its amounts and two
        /// children, or leave null to omit it.
        /// </summary>
        public PrzeplywyBezp_B_II_3_B B_II_3_B {
            get {
                return this.przeplywyBezp_B_II_3_BField;
            }
            set {
                this.przeplywyBezp_B_II_3_BField = value;
            }
        }
    }
    
    /// <summary>
    /// Second level under B_II_3, with three amounts plus two leaf children, B_II_3_B_1 and
    /// B_II_3_B_2. Its children are plain KwotyPozycji, so nesting stops here.
    /// </summary>
    public class PrzeplywyBezp_B_II_3_B {
        
        /// <summary>
        /// Each instance keeps its own amounts. Nothing in this class derives them from, or adds
        /// them into, the parent's amounts.
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        private KwotyPozycji przeplywyBezp_B_II_3_B_1Field;
        
        private KwotyPozycji przeplywyBezp_B_II_3_B_2Field;
        
        /// <summary>
        /// Typed access for code; the serializer skips it and goes through KwotaAString.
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
        /// Writes the A amount as invariant text, so the output does not change with regional
        /// settings; a culture with a decimal comma would otherwise produce 12,30 instead of 12.30.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal temp = 0;
                // Unparseable text makes the setter return without change, so a bad value in one
                // element does not stop the rest of the document from loading.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp))
                {
                    this.kwotaAField = temp;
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
        /// Element for the B amount. It is written even at zero, because this class defines no
        /// ShouldSerializeKwotaBString.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal temp = 0;
                // Parsed as in the A setter: both "-250.75" and "250.75-" give -250.75m, since
                // NumberStyles.Number allows trailing signs.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp))
                {
                    this.kwotaBField = temp;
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
        /// Optional amount element, kept out of the output by ShouldSerializeKwotaB1String below
        /// when the value is zero.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal temp = 0;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp))
                {
                    this.kwotaB1Field = temp;
                }
            }
        }

        /// <summary>
        /// Tests the stored value, not its formatted text. So 0.001m is nonzero and is still
        /// written, as 0.00, even though it prints like a zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return KwotaB1 != 0;
        }

        /// <summary>
        /// Leaf child written under the element name B_II_3_B_1; null omits it.
        /// </summary>
        public KwotyPozycji B_II_3_B_1 {
            get {
                return this.przeplywyBezp_B_II_3_B_1Field;
            }
            set {
                this.przeplywyBezp_B_II_3_B_1Field = value;
            }
        }
        
        /// <summary>
        /// Second leaf child, handled the same way under B_II_3_B_2.
        /// </summary>
        public KwotyPozycji B_II_3_B_2 {
            get {
                return this.przeplywyBezp_B_II_3_B_2Field;
            }
            set {
                this.przeplywyBezp_B_II_3_B_2Field = value;
            }
        }
    }
    
    /// <summary>
    /// Pure container for C_I, C_II and C_III with no amounts of its own. With no ShouldSerialize
    /// logic, every non-null child is written.
    /// </summary>
    public class PrzeplywyBezp_C {
        
        private PrzeplywyBezp_C_I przeplywyBezp_C_IField;
        
        private PrzeplywyBezp_C_II przeplywyBezp_C_IIField;
        
        private KwotyPozycji przeplywyBezp_C_IIIField;
        
        /// <summary>
        /// C_I and C_II lead to nodes with their own amounts and children, while C_III below is a
        /// leaf KwotyPozycji.
        /// </summary>
        public PrzeplywyBezp_C_I C_I {
            get {
                return this.przeplywyBezp_C_IField;
            }
            set {
                this.przeplywyBezp_C_IField = value;
            }
        }
        
        public PrzeplywyBezp_C_II C_II {
            get {
                return this.przeplywyBezp_C_IIField;
            }
            set {
                this.przeplywyBezp_C_IIField = value;
            }
        }
        
        public KwotyPozycji C_III {
            get {
                return this.przeplywyBezp_C_IIIField;
            }
            set {
                this.przeplywyBezp_C_IIIField = value;
            }
        }
    }
    
    /// <summary>
    /// Node with three amounts and four leaf children, C_I_1 to C_I_4.
    /// </summary>
    public class PrzeplywyBezp_C_I {
        
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        /// <summary>
        /// The four child references are independent. Setting one does not create or clear the
        /// others.
        /// </summary>
        private KwotyPozycji przeplywyBezp_C_I_1Field;
        
        private KwotyPozycji przeplywyBezp_C_I_2Field;
        
        private KwotyPozycji przeplywyBezp_C_I_3Field;
        
        private KwotyPozycji przeplywyBezp_C_I_4Field;
        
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
        /// Serialized A amount for this node, with the same formatting and parsing rules as in the
        /// other amount-bearing classes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                // Large values keep every integer digit without grouping: 1234567.8m gives
                // 1234567.80.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal temp = 0;
                // Text beyond the decimal range makes TryParse return false, so the old value is
                // kept instead of an overflow exception.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp))
                {
                    this.kwotaAField = temp;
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
        /// Serialized B amount for C_I; written at zero as well.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal temp = 0;
                // Parentheses for negatives are not part of NumberStyles.Number, so "(100.00)" is
                // rejected and the value stays as it was.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp))
                {
                    this.kwotaBField = temp;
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
        /// Serialized optional amount; present in output only when KwotaB1 is nonzero.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal temp = 0;
                // A currency symbol in the text is not allowed by this style either, so such input
                // fails and is ignored.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp))
                {
                    this.kwotaB1Field = temp;
                }
            }
        }

        /// <summary>
        /// A negative amount is nonzero and is written, for example -3m as -3.00; only exactly zero
        /// is omitted.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return KwotaB1 != 0;
        }

        /// <summary>
        /// First of four leaf children, each written under its own property name when non-null.
        /// </summary>
        public KwotyPozycji C_I_1 {
            get {
                return this.przeplywyBezp_C_I_1Field;
            }
            set {
                this.przeplywyBezp_C_I_1Field = value;
            }
        }
        
        public KwotyPozycji C_I_2 {
            get {
                return this.przeplywyBezp_C_I_2Field;
            }
            set {
                this.przeplywyBezp_C_I_2Field = value;
            }
        }
        
        public KwotyPozycji C_I_3 {
            get {
                return this.przeplywyBezp_C_I_3Field;
            }
            set {
                this.przeplywyBezp_C_I_3Field = value;
            }
        }
        
        public KwotyPozycji C_I_4 {
            get {
                return this.przeplywyBezp_C_I_4Field;
            }
            set {
                this.przeplywyBezp_C_I_4Field = value;
            }
        }
    }
    
    /// <summary>
    /// Node with three amounts plus nine leaf children, C_II_1 to C_II_9, each backed by its own
    /// field.
    /// </summary>
    public class PrzeplywyBezp_C_II {
        
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        /// <summary>
        /// No child is created by the class. A fresh instance therefore serializes only its three
        /// amounts until the caller assigns children.
        /// </summary>
        private KwotyPozycji przeplywyBezp_C_II_1Field;
        
        private KwotyPozycji przeplywyBezp_C_II_2Field;
        
        private KwotyPozycji przeplywyBezp_C_II_3Field;
        
        private KwotyPozycji przeplywyBezp_C_II_4Field;
        
        private KwotyPozycji przeplywyBezp_C_II_5Field;

        private KwotyPozycji przeplywyBezp_C_II_6Field;

        private KwotyPozycji przeplywyBezp_C_II_7Field;

        private KwotyPozycji przeplywyBezp_C_II_8Field;

        private KwotyPozycji przeplywyBezp_C_II_9Field;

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
        /// Serialized A amount of C_II.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                // The stored scale does not affect output: 5.0000m and 5m both become 5.00.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal temp = 0;
                // Parsed text keeps its own scale, so "5.0000" stores 5.0000m. The getter
                // reformats it to two decimals anyway.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp))
                {
                    this.kwotaAField = temp;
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
        /// Serialized B amount of C_II, written even when zero.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                // Rounding happens only here, at output. The field keeps full decimal precision
                // for calculations done in code.
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal temp = 0;
                // White space around the number is accepted, so " 42 " gives 42m.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp))
                {
                    this.kwotaBField = temp;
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
        /// Serialized optional amount of C_II.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal temp = 0;
                // An empty element gives empty text, which fails to parse. The previous value, 0
                // on a fresh object, remains.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp))
                {
                    this.kwotaB1Field = temp;
                }
            }
        }

        /// <summary>
        /// Omits KwotaB1 for this node when it is zero, the same rule the other amount-bearing
        /// classes use.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return KwotaB1 != 0;
        }

        /// <summary>
        /// Leaf children follow; each is omitted from output when null.
        /// </summary>
        public KwotyPozycji C_II_1 {
            get {
                return this.przeplywyBezp_C_II_1Field;
            }
            set {
                this.przeplywyBezp_C_II_1Field = value;
            }
        }
        
        public KwotyPozycji C_II_2 {
            get {
                return this.przeplywyBezp_C_II_2Field;
            }
            set {
                this.przeplywyBezp_C_II_2Field = value;
            }
        }
        
        public KwotyPozycji C_II_3 {
            get {
                return this.przeplywyBezp_C_II_3Field;
            }
            set {
                this.przeplywyBezp_C_II_3Field = value;
            }
        }
        
        public KwotyPozycji C_II_4 {
            get {
                return this.przeplywyBezp_C_II_4Field;
            }
            set {
                this.przeplywyBezp_C_II_4Field = value;
            }
        }
        
        public KwotyPozycji C_II_5 {
            get {
                return this.przeplywyBezp_C_II_5Field;
            }
            set {
                this.przeplywyBezp_C_II_5Field = value;
            }
        }
        
        public KwotyPozycji C_II_6 {
            get {
                return this.przeplywyBezp_C_II_6Field;
            }
            set {
                this.przeplywyBezp_C_II_6Field = value;
            }
        }
        
        public KwotyPozycji C_II_7 {
            get {
                return this.przeplywyBezp_C_II_7Field;
            }
            set {
                this.przeplywyBezp_C_II_7Field = value;
            }
        }
        
        public KwotyPozycji C_II_8 {
            get {
                return this.przeplywyBezp_C_II_8Field;
            }
            set {
                this.przeplywyBezp_C_II_8Field = value;
            }
        }
        
        /// <summary>
        /// Last child of C_II, handled like the rest.
        /// </summary>
        public KwotyPozycji C_II_9 {
            get {
                return this.przeplywyBezp_C_II_9Field;
            }
            set {
                this.przeplywyBezp_C_II_9Field = value;
            }
        }
    }
    
    /// <summary>
    /// Node with three amounts and a single leaf child exposed as E_1.
    /// </summary>
    public class PrzeplywyBezp_E {
        
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        /// <summary>
        /// Only the property name E_1 reaches the XML; the field name has no effect on the output.
        /// </summary>
        private KwotyPozycji przeplywyBezp_E_IField;
        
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
        /// Serialized A amount of this node.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                // Fixed two-decimal invariant text, as elsewhere in the file.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal temp = 0;
                // A parse failure keeps the earlier value.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp))
                {
                    this.kwotaAField = temp;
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
        /// Serialized B amount, also written at zero.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal temp = 0;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp))
                {
                    this.kwotaBField = temp;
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
        /// Serialized optional amount, controlled by ShouldSerializeKwotaB1String.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal temp = 0;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp))
                {
                    this.kwotaB1Field = temp;
                }
            }
        }

        /// <summary>
        /// Returning false drops the KwotaB1 element for this node.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return KwotaB1 != 0;
        }

        /// <summary>
        /// Single child; null omits the E_1 element.
        /// </summary>
        public KwotyPozycji E_1 {
            get {
                return this.przeplywyBezp_E_IField;
            }
            set {
                this.przeplywyBezp_E_IField = value;
            }
        }
    }
    
    /// <summary>
    /// Same shape as PrzeplywyBezp_E: three amounts and one leaf child, here exposed as G_1.
    /// </summary>
    public class PrzeplywyBezp_G {
        
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        private KwotyPozycji przeplywyBezp_G_IField;
        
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
        /// Serialized A amount of this node.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal temp = 0;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp))
                {
                    this.kwotaAField = temp;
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
        /// Serialized B amount, written even when zero.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal temp = 0;
                // Invariant parsing accepts "1,000.00" as 1000m, but "1.000,00" fails and leaves
                // the value unchanged.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp))
                {
                    this.kwotaBField = temp;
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
        /// Serialized optional amount of this node.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal temp = 0;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp))
                {
                    this.kwotaB1Field = temp;
                }
            }
        }

        /// <summary>
        /// Zero test that decides whether KwotaB1 appears for this node.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return KwotaB1 != 0;
        }

        /// <summary>
        /// Single child; the element is named G_1 after the property.
        /// </summary>
        public KwotyPozycji G_1 {
            get {
                return this.przeplywyBezp_G_IField;
            }
            set {
                this.przeplywyBezp_G_IField = value;
            }
        }
    }
    
    /// <summary>
    /// Top container of a second tree, holding seven nodes, A to G, and no amounts. D and F are
    /// plain KwotyPozycji leaves; the others are nested node classes.
    /// </summary>
    public class PrzeplywyPosr {
        
        private PrzeplywyPosr_A przeplywyPosr_AField;
        
        private PrzeplywyPosr_B przeplywyPosr_BField;
        
        private PrzeplywyPosr_C przeplywyPosr_CField;
        
        private KwotyPozycji przeplywyPosr_DField;
        
        private PrzeplywyPosr_E przeplywyPosr_EField;
        
        private KwotyPozycji przeplywyPosr_FField;
        
        private PrzeplywyPosr_G przeplywyPosr_GField;
        
        /// <summary>
        /// Each property name becomes its element name, so these single-letter properties produce
        /// elements named A to G.
        /// </summary>
        public PrzeplywyPosr_A A {
            get {
                return this.przeplywyPosr_AField;
            }
            set {
                this.przeplywyPosr_AField = value;
            }
        }
        
        public PrzeplywyPosr_B B {
            get {
                return this.przeplywyPosr_BField;
            }
            set {
                this.przeplywyPosr_BField = value;
            }
        }
        
        public PrzeplywyPosr_C C {
            get {
                return this.przeplywyPosr_CField;
            }
            set {
                this.przeplywyPosr_CField = value;
            }
        }
        
        /// <summary>
        /// A leaf directly under the root, unlike the nested nodes around it.
        /// </summary>
        public KwotyPozycji D {
            get {
                return this.przeplywyPosr_DField;
            }
            set {
                this.przeplywyPosr_DField = value;
            }
        }
        
        public PrzeplywyPosr_E E {
            get {
                return this.przeplywyPosr_EField;
            }
            set {
                this.przeplywyPosr_EField = value;
            }
        }
        
        /// <summary>
        /// Second direct leaf of the root.
        /// </summary>
        public KwotyPozycji F {
            get {
                return this.przeplywyPosr_FField;
            }
            set {
                this.przeplywyPosr_FField = value;
            }
        }
        
        public PrzeplywyPosr_G G {
            get {
                return this.przeplywyPosr_GField;
            }
            set {
                this.przeplywyPosr_GField = value;
            }
        }
    }
    
    /// <summary>
    /// Container under PrzeplywyPosr.A. Two leaves, A_I and A_III, sit on either side of the
    /// amount-bearing A_II subtree.
    /// </summary>
    public class PrzeplywyPosr_A {
        
        private KwotyPozycji przeplywyPosr_A_IField;
        
        private PrzeplywyPosr_A_II przeplywyPosr_A_IIField;
        
        private KwotyPozycji przeplywyPosr_A_IIIField;
        
        public KwotyPozycji A_I {
            get {
                return this.przeplywyPosr_A_IField;
            }
            set {
                this.przeplywyPosr_A_IField = value;
            }
        }
        
        /// <summary>
        /// Nested node with its own amounts and fourteen children.
        /// </summary>
        public PrzeplywyPosr_A_II A_II {
            get {
                return this.przeplywyPosr_A_IIField;
            }
            set {
                this.przeplywyPosr_A_IIField = value;
            }
        }
        
        public KwotyPozycji A_III {
            get {
                return this.przeplywyPosr_A_IIIField;
            }
            set {
                this.przeplywyPosr_A_IIIField = value;
            }
        }
    }
    
    /// <summary>
    /// Node with three amounts and fourteen leaf children, A_II_1 to A_II_14, the most of any class
    /// here.
    /// </summary>
    public class PrzeplywyPosr_A_II {
        
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        /// <summary>
        /// The fourteen child references are independent and start as null.
        /// </summary>
        private KwotyPozycji przeplywyPosr_A_II_1Field;
        
        private KwotyPozycji przeplywyPosr_A_II_2Field;
        
        private KwotyPozycji przeplywyPosr_A_II_3Field;
        
        private KwotyPozycji przeplywyPosr_A_II_4Field;
        
        private KwotyPozycji przeplywyPosr_A_II_5Field;
        
        private KwotyPozycji przeplywyPosr_A_II_6Field;
        
        private KwotyPozycji przeplywyPosr_A_II_7Field;
        
        private KwotyPozycji przeplywyPosr_A_II_8Field;

        private KwotyPozycji przeplywyPosr_A_II_9Field;

        private KwotyPozycji przeplywyPosr_A_II_10Field;

        private KwotyPozycji przeplywyPosr_A_II_11Field;

        private KwotyPozycji przeplywyPosr_A_II_12Field;

        private KwotyPozycji przeplywyPosr_A_II_13Field;

        private KwotyPozycji przeplywyPosr_A_II_14Field;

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
        /// Serialized A amount of A_II.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal temp = 0;
                // Uses the same invariant parsing rules; invalid text is ignored.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp))
                {
                    this.kwotaAField = temp;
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
        /// Serialized B amount of A_II, written even when zero.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal temp = 0;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp))
                {
                    this.kwotaBField = temp;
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
        /// Serialized optional amount of A_II.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal temp = 0;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp))
                {
                    this.kwotaB1Field = temp;
                }
            }
        }

        /// <summary>
        /// Omits KwotaB1 for A_II when it is zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return KwotaB1 != 0;
        }

        /// <summary>
        /// Leaf children; each is written under its own name when set and omitted when null.
        /// </summary>
        public KwotyPozycji A_II_1 {
            get {
                return this.przeplywyPosr_A_II_1Field;
            }
            set {
                this.przeplywyPosr_A_II_1Field = value;
            }
        }
        
        public KwotyPozycji A_II_2 {
            get {
                return this.przeplywyPosr_A_II_2Field;
            }
            set {
                this.przeplywyPosr_A_II_2Field = value;
            }
        }
        
        public KwotyPozycji A_II_3 {
            get {
                return this.przeplywyPosr_A_II_3Field;
            }
            set {
                this.przeplywyPosr_A_II_3Field = value;
            }
        }
        
        public KwotyPozycji A_II_4 {
            get {
                return this.przeplywyPosr_A_II_4Field;
            }
            set {
                this.przeplywyPosr_A_II_4Field = value;
            }
        }
        
        public KwotyPozycji A_II_5 {
            get {
                return this.przeplywyPosr_A_II_5Field;
            }
            set {
                this.przeplywyPosr_A_II_5Field = value;
            }
        }
        
        public KwotyPozycji A_II_6 {
            get {
                return this.przeplywyPosr_A_II_6Field;
            }
            set {
                this.przeplywyPosr_A_II_6Field = value;
            }
        }
        
        public KwotyPozycji A_II_7 {
            get {
                return this.przeplywyPosr_A_II_7Field;
            }
            set {
                this.przeplywyPosr_A_II_7Field = value;
            }
        }
        
        public KwotyPozycji A_II_8 {
            get {
                return this.przeplywyPosr_A_II_8Field;
            }
            set {
                this.przeplywyPosr_A_II_8Field = value;
            }
        }

        public KwotyPozycji A_II_9 {
            get {
                return this.przeplywyPosr_A_II_9Field;
            }
            set {
                this.przeplywyPosr_A_II_9Field = value;
            }
        }

        public KwotyPozycji A_II_10 {
            get {
                return this.przeplywyPosr_A_II_10Field;
            }
            set {
                this.przeplywyPosr_A_II_10Field = value;
            }
        }

        public KwotyPozycji A_II_11 {
            get {
                return this.przeplywyPosr_A_II_11Field;
            }
            set {
                this.przeplywyPosr_A_II_11Field = value;
            }
        }

        public KwotyPozycji A_II_12 {
            get {
                return this.przeplywyPosr_A_II_12Field;
            }
            set {
                this.przeplywyPosr_A_II_12Field = value;
            }
        }

        public KwotyPozycji A_II_13 {
            get {
                return this.przeplywyPosr_A_II_13Field;
            }
            set {
                this.przeplywyPosr_A_II_13Field = value;
            }
        }

        /// <summary>
        /// Last of the fourteen children.
        /// </summary>
        public KwotyPozycji A_II_14 {
            get {
                return this.przeplywyPosr_A_II_14Field;
            }
            set {
                this.przeplywyPosr_A_II_14Field = value;
            }
        }
    }
    
    /// <summary>
    /// Container under PrzeplywyPosr.B with no amounts. B_I and B_II point to node classes, while
    /// B_III is a leaf.
    /// </summary>
    public class PrzeplywyPosr_B {
        
        private PrzeplywyPosr_B_I przeplywyPosr_B_IField;
        
        private PrzeplywyPosr_B_II przeplywyPosr_B_IIField;
        
        private KwotyPozycji przeplywyPosr_B_IIIField;
        
        /// <summary>
        /// Nested node; null leaves B_I out of the output.
        /// </summary>
        public PrzeplywyPosr_B_I B_I {
            get {
                return this.przeplywyPosr_B_IField;
            }
            set {
                this.przeplywyPosr_B_IField = value;
            }
        }
        
        public PrzeplywyPosr_B_II B_II {
            get {
                return this.przeplywyPosr_B_IIField;
            }
            set {
                this.przeplywyPosr_B_IIField = value;
            }
        }
        
        /// <summary>
        /// Leaf child written as element B_III when non-null.
        /// </summary>
        public KwotyPozycji B_III {
            get {
                return this.przeplywyPosr_B_IIIField;
            }
            set {
                this.przeplywyPosr_B_IIIField = value;
            }
        }
    }
}
