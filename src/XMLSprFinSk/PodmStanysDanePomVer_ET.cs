/*
 * Maps nested parts of a financial report onto XML for XmlSerializer through ten classes that
 * share one pattern: three amounts plus links to child sections. Each amount lives in a single
 * decimal field reached through two properties: a decimal one hidden from the serializer for use
 * in code, and a string twin that the serializer reads and writes as the KwotaA, KwotaB or KwotaB1
 * element. The string getters always format with two decimals in the invariant culture. The
 * setters parse without throwing and keep the previous value when the text is not a number.
 * KwotaB1 is written only when it is nonzero, and child sections are plain references that a
 * caller assigns from the top down before serializing.
 */
namespace XMLSprFinSk {
    using System.Xml.Serialization;

    public partial class RZiSPor_E {
        
        /// <summary>
        /// Backing store for both KwotaA and KwotaAString. It starts at 0, so an instance whose
        /// amount is never assigned, or whose XML lacks the element, is written out as "0.00".
        /// </summary>
        private decimal kwotaAField;
        
        /// <summary>
        /// Single store behind KwotaB and KwotaBString, so a write through either property replaces
        /// the value the other one returns.
        /// </summary>
        private decimal kwotaBField;
        
        /// <summary>
        /// Store for the third amount. Its value also decides, through
        /// ShouldSerializeKwotaB1String, whether the KwotaB1 element appears at all.
        /// </summary>
        private decimal kwotaB1Field;
        
        /// <summary>
        /// Child group, null until assigned. While it is null the serializer writes no E_I element,
        /// because the property carries no nullable marking.
        /// </summary>
        private KwotyPozycji rZiSPor_E_IField;
        
        /// <summary>
        /// Second child group. It is stored and returned unchanged, with no checks or copying in
        /// this class.
        /// </summary>
        private KwotyPozycji rZiSPor_E_IIField;
        
        /// <summary>
        /// Third child group. Like the other two, nothing in this class creates it, so a caller has
        /// to assign it for the element to appear.
        /// </summary>
        private KwotyPozycji rZiSPor_E_IIIField;
        
        /// <summary>
        /// Decimal view for code. XmlIgnore stops the serializer from writing this property as a
        /// second element beside KwotaAString, which exposes the same field.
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
        /// String twin that the serializer uses for the KwotaA element in the namespace given here.
        /// Code that wants the number should read KwotaA rather than parse this text again.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                // Formats with exactly two decimals and a dot, whatever the thread culture is. For
                // example, 7 becomes "7.00", 1234.5 becomes "1234.50" and 1234.567 becomes
                // "1234.57". No group separators are added, because the pattern has none.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                // temp starts at zero, but it is copied into the field only when parsing succeeds,
                // so this default never overwrites a stored amount.
                decimal temp = default(decimal);
                // NumberStyles.Number with the invariant culture accepts surrounding whitespace, a
                // leading or trailing sign, a dot as the decimal point and commas as group
                // separators, so " 1,234.50 " gives 1234.50. Exponent text such as "1E3" is
                // rejected, because that style does not allow exponents.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp)) {
                    // This line runs only on success. For null, empty or non-numeric text the
                    // field keeps its previous value and nothing is thrown, so on a fresh instance
                    // bad input reads as 0.
                    this.kwotaAField = temp;
                }
            }
        }
        
        /// <summary>
        /// Decimal view of the second amount, hidden from the serializer in the same way as KwotaA.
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                // Rounding happens only in the text. A stored 2.349 is written as "2.35", while
                // KwotaB still returns 2.349, so reading that XML back stores 2.35.
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal temp = default(decimal);
                // A failed parse leaves KwotaB untouched. For example, assigning "n/a" after the
                // value 5 still leaves 5.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp)) {
                    this.kwotaBField = temp;
                }
            }
        }
        
        /// <summary>
        /// Third amount. Unlike KwotaA and KwotaB, its element is optional in the output.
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                // Same two-decimal invariant formatting as the other amounts. The getter is only
                // called for output when ShouldSerializeKwotaB1String allows it.
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal temp = default(decimal);
                // Text that fails to parse neither clears the stored value nor suppresses the
                // element. Only the numeric value decides whether KwotaB1 is written.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp)) {
                    this.kwotaB1Field = temp;
                }
            }
        }
        
        /// <summary>
        /// XmlSerializer looks for a method named ShouldSerialize plus the property name and skips
        /// KwotaB1String when it returns false. Decimal equality ignores scale, so 0, 0.00 and a
        /// parsed "0.00" all suppress the element, while 0.01 keeps it. When reading, an absent
        /// element leaves the field at 0, so the value still survives a round trip.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return this.KwotaB1 != decimal.Zero;
        }
        
        /// <summary>
        /// Written under the element name E_I, because no attribute renames it.
        /// </summary>
        public KwotyPozycji E_I {
            get {
                return this.rZiSPor_E_IField;
            }
            set {
                this.rZiSPor_E_IField = value;
            }
        }
        
        public KwotyPozycji E_II {
            get {
                return this.rZiSPor_E_IIField;
            }
            set {
                this.rZiSPor_E_IIField = value;
            }
        }
        
        public KwotyPozycji E_III {
            get {
                return this.rZiSPor_E_IIIField;
            }
            set {
                this.rZiSPor_E_IIIField = value;
            }
        }
    }

    public partial class RZiSPor_G {
        
        /// <summary>
        /// Same three-amount layout as RZiSPor_E. No code in this class derives these totals from
        /// the child sections, so each one is set on its own.
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        /// <summary>
        /// First nested section, which carries its own amounts and two further subsections. Leaving
        /// it null drops the whole G_I branch from the output.
        /// </summary>
        private RZiSPor_G_I rZiSPor_G_IField;
        
        private RZiSPor_G_II rZiSPor_G_IIField;
        
        /// <summary>
        /// Third nested section. It has its own class type, unlike the two leaf groups that follow.
        /// </summary>
        private RZiSPor_G_III rZiSPor_G_IIIField;
        
        /// <summary>
        /// G_IV and G_V hold KwotyPozycji directly rather than section classes, so they have no
        /// amounts of their own in this class.
        /// </summary>
        private KwotyPozycji rZiSPor_G_IVField;
        
        private KwotyPozycji rZiSPor_G_VField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA {
            get {
                return this.kwotaAField;
            }
            set {
                this.kwotaAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                // Negative amounts keep their sign in the text, so -42 becomes "-42.00".
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal temp = default(decimal);
                // Because NumberStyles.Number allows a trailing sign, both "-42.00" and "42.00-"
                // store -42.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp)) {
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                // The output always uses a dot as the decimal separator, even where the current
                // culture uses a comma, because the invariant culture is passed explicitly.
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal temp = default(decimal);
                // Parentheses are not part of NumberStyles.Number, so "(42.00)" fails to parse and
                // KwotaB stays as it was.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp)) {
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                // Uses the same formatting as the other amount getters, so a value that is written
                // always has two decimal digits.
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal temp = default(decimal);
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp)) {
                    this.kwotaB1Field = temp;
                }
            }
        }
        
        /// <summary>
        /// Same zero test as in the other classes. A negative KwotaB1 such as -0.01 is not zero, so
        /// it is still written.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return this.KwotaB1 != decimal.Zero;
        }
        
        /// <summary>
        /// Child section that the serializer writes as the element G_I. On reading, it assigns a
        /// new instance here only when that element is present.
        /// </summary>
        public RZiSPor_G_I G_I {
            get {
                return this.rZiSPor_G_IField;
            }
            set {
                this.rZiSPor_G_IField = value;
            }
        }
        
        public RZiSPor_G_II G_II {
            get {
                return this.rZiSPor_G_IIField;
            }
            set {
                this.rZiSPor_G_IIField = value;
            }
        }
        
        public RZiSPor_G_III G_III {
            get {
                return this.rZiSPor_G_IIIField;
            }
            set {
                this.rZiSPor_G_IIIField = value;
            }
        }
        
        /// <summary>
        /// Leaf group written as the element G_IV, and left out of the output while it is null.
        /// </summary>
        public KwotyPozycji G_IV {
            get {
                return this.rZiSPor_G_IVField;
            }
            set {
                this.rZiSPor_G_IVField = value;
            }
        }
        
        public KwotyPozycji G_V {
            get {
                return this.rZiSPor_G_VField;
            }
            set {
                this.rZiSPor_G_VField = value;
            }
        }
    }

    public partial class RZiSPor_G_I {
        
        /// <summary>
        /// Fields mirror the parent layout, so every nesting level stores its own totals
        /// independently.
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        /// <summary>
        /// Subsection A of this section. It is null until it is assigned or until it is read from a
        /// G_I_A element.
        /// </summary>
        private RZiSPor_G_I_A rZiSPor_G_I_AField;
        
        /// <summary>
        /// Subsection B, which has the same shape as subsection A but is a separate class.
        /// </summary>
        private RZiSPor_G_I_B rZiSPor_G_I_BField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA {
            get {
                return this.kwotaAField;
            }
            set {
                this.kwotaAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                // The custom format never switches to exponent notation, so even the largest
                // decimal prints in full with ".00" appended.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal temp = default(decimal);
                // Group separators are accepted on input, so "1,000,000.00" stores 1000000.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp)) {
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal temp = default(decimal);
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp)) {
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                // The field itself can hold more than two decimal places, but this text never
                // shows more than two.
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal temp = default(decimal);
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp)) {
                    this.kwotaB1Field = temp;
                }
            }
        }
        
        /// <summary>
        /// Returns false exactly when KwotaB1 equals zero, which lets the serializer skip the
        /// KwotaB1 element for this section.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return this.KwotaB1 != decimal.Zero;
        }
        
        /// <summary>
        /// Written as the element G_I_A, because no attribute renames it.
        /// </summary>
        public RZiSPor_G_I_A G_I_A {
            get {
                return this.rZiSPor_G_I_AField;
            }
            set {
                this.rZiSPor_G_I_AField = value;
            }
        }
        
        public RZiSPor_G_I_B G_I_B {
            get {
                return this.rZiSPor_G_I_BField;
            }
            set {
                this.rZiSPor_G_I_BField = value;
            }
        }
    }

    public partial class RZiSPor_G_I_A {
        
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        /// <summary>
        /// Single leaf group of this subsection, exposed as G_I_A_1.
        /// </summary>
        private KwotyPozycji rZiSPor_G_I_A_1Field;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA {
            get {
                return this.kwotaAField;
            }
            set {
                this.kwotaAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                // Extra trailing zeros are not kept in the text, so a stored 3.100 prints as
                // "3.10".
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal temp = default(decimal);
                // Surrounding whitespace is allowed, so element text such as " 3.10 " still parses
                // to 3.10.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp)) {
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal temp = default(decimal);
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp)) {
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                // Formatting is the same for every amount, so KwotaA, KwotaB and KwotaB1 of one
                // instance always use the same text shape.
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal temp = default(decimal);
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp)) {
                    this.kwotaB1Field = temp;
                }
            }
        }
        
        /// <summary>
        /// A KwotaB1 of 0 set on this subsection removes only its own element. The parent's KwotaB1
        /// is tested separately.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return this.KwotaB1 != decimal.Zero;
        }
        
        /// <summary>
        /// Written as the element G_I_A_1 and left out while it is null.
        /// </summary>
        public KwotyPozycji G_I_A_1 {
            get {
                return this.rZiSPor_G_I_A_1Field;
            }
            set {
                this.rZiSPor_G_I_A_1Field = value;
            }
        }
    }

    public partial class RZiSPor_G_I_B {
        
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        /// <summary>
        /// Only child of this subsection, exposed as G_I_B_1.
        /// </summary>
        private KwotyPozycji rZiSPor_G_I_B_1Field;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA {
            get {
                return this.kwotaAField;
            }
            set {
                this.kwotaAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                // Culture-independent output. For example, 0.5 is written as "0.50" even on a
                // system that uses a comma as the decimal mark.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal temp = default(decimal);
                // The parse also uses the invariant culture, so text written by the getter always
                // reads back to the same two-decimal value.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp)) {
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal temp = default(decimal);
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp)) {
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                // Called by the serializer only when ShouldSerializeKwotaB1String returns true for
                // this instance.
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal temp = default(decimal);
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp)) {
                    this.kwotaB1Field = temp;
                }
            }
        }
        
        /// <summary>
        /// The check reads KwotaB1, which shares its field with KwotaB1String, so a nonzero value
        /// assigned through either property makes the element appear.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return this.KwotaB1 != decimal.Zero;
        }
        
        /// <summary>
        /// Stored exactly as assigned. Setting null removes the G_I_B_1 element from later output.
        /// </summary>
        public KwotyPozycji G_I_B_1 {
            get {
                return this.rZiSPor_G_I_B_1Field;
            }
            set {
                this.rZiSPor_G_I_B_1Field = value;
            }
        }
    }

    public partial class RZiSPor_G_II {
        
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        /// <summary>
        /// Only child of this section, exposed as G_II_J, alongside the three amounts.
        /// </summary>
        private KwotyPozycji rZiSPor_G_II_JField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA {
            get {
                return this.kwotaAField;
            }
            set {
                this.kwotaAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                // Amounts with more than two decimals are rounded in the XML text. For example,
                // 99.999 is written as "100.00".
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal temp = default(decimal);
                // An empty element gives an empty string, which fails to parse, so KwotaA keeps
                // its prior value instead of becoming 0 or throwing.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp)) {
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal temp = default(decimal);
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp)) {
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                // Writes two decimal places. Whether the element appears at all is decided
                // elsewhere, by the zero test below.
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal temp = default(decimal);
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp)) {
                    this.kwotaB1Field = temp;
                }
            }
        }
        
        /// <summary>
        /// A KwotaB1 that is read back as "0.00" will again be omitted on the next write, because
        /// scale is ignored in the comparison.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return this.KwotaB1 != decimal.Zero;
        }
        
        /// <summary>
        /// Written as the element G_II_J. Its contents are defined by KwotyPozycji rather than by
        /// this class.
        /// </summary>
        public KwotyPozycji G_II_J {
            get {
                return this.rZiSPor_G_II_JField;
            }
            set {
                this.rZiSPor_G_II_JField = value;
            }
        }
    }

    public partial class RZiSPor_G_III {
        
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        /// <summary>
        /// Only child of this section, exposed as G_III_J. Its layout is the same as RZiSPor_G_II,
        /// but this is a separate type.
        /// </summary>
        private KwotyPozycji rZiSPor_G_III_JField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA {
            get {
                return this.kwotaAField;
            }
            set {
                this.kwotaAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                // Whole numbers gain two zero decimals, so 150 is written as "150.00".
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal temp = default(decimal);
                // A leading plus sign is accepted, so "+150.00" stores 150.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp)) {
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal temp = default(decimal);
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp)) {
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal temp = default(decimal);
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp)) {
                    this.kwotaB1Field = temp;
                }
            }
        }
        
        /// <summary>
        /// Zero is the only value that hides KwotaB1, so even a tiny amount such as 0.001 is
        /// written, and it appears as "0.00".
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return this.KwotaB1 != decimal.Zero;
        }
        
        /// <summary>
        /// Written as the element G_III_J, and absent from the output while it is null.
        /// </summary>
        public KwotyPozycji G_III_J {
            get {
                return this.rZiSPor_G_III_JField;
            }
            set {
                this.rZiSPor_G_III_JField = value;
            }
        }
    }

    public partial class RZiSPor_H {
        
        /// <summary>
        /// Top of a second branch with the same three-amount layout. Its two section children and
        /// two leaf groups are held in the fields below.
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        /// <summary>
        /// First subsection of this branch, which has its own amounts and one leaf group.
        /// </summary>
        private RZiSPor_H_I rZiSPor_H_IField;
        
        private RZiSPor_H_II rZiSPor_H_IIField;
        
        /// <summary>
        /// H_III and H_IV are leaf groups of KwotyPozycji stored directly, without an intermediate
        /// section class.
        /// </summary>
        private KwotyPozycji rZiSPor_H_IIIField;
        
        private KwotyPozycji rZiSPor_H_IVField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA {
            get {
                return this.kwotaAField;
            }
            set {
                this.kwotaAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                // Invariant two-decimal text. For example, 12.3 becomes "12.30".
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal temp = default(decimal);
                // Text with a currency sign or other letters, such as "12.30 PLN", does not parse,
                // so KwotaA keeps its previous value.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp)) {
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal temp = default(decimal);
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp)) {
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal temp = default(decimal);
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp)) {
                    this.kwotaB1Field = temp;
                }
            }
        }
        
        /// <summary>
        /// Governs only this section's KwotaB1 element. The children H_I and H_II each make their
        /// own decision.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return this.KwotaB1 != decimal.Zero;
        }
        
        /// <summary>
        /// Written as the element H_I. On reading, it is created only when that element exists.
        /// </summary>
        public RZiSPor_H_I H_I {
            get {
                return this.rZiSPor_H_IField;
            }
            set {
                this.rZiSPor_H_IField = value;
            }
        }
        
        public RZiSPor_H_II H_II {
            get {
                return this.rZiSPor_H_IIField;
            }
            set {
                this.rZiSPor_H_IIField = value;
            }
        }
        
        /// <summary>
        /// Leaf group written as the element H_III, and left out while it is null.
        /// </summary>
        public KwotyPozycji H_III {
            get {
                return this.rZiSPor_H_IIIField;
            }
            set {
                this.rZiSPor_H_IIIField = value;
            }
        }
        
        public KwotyPozycji H_IV {
            get {
                return this.rZiSPor_H_IVField;
            }
            set {
                this.rZiSPor_H_IVField = value;
            }
        }
    }

    public partial class RZiSPor_H_I {
        
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        /// <summary>
        /// Only child of this subsection, exposed as H_I_J.
        /// </summary>
        private KwotyPozycji rZiSPor_H_I_JField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA {
            get {
                return this.kwotaAField;
            }
            set {
                this.kwotaAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                // Same format as every amount in this file, which is two decimals, a dot, and no
                // group separators.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal temp = default(decimal);
                // A parse failure is silent here too, so a caller cannot tell from this property
                // whether the input was accepted.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp)) {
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal temp = default(decimal);
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp)) {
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal temp = default(decimal);
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp)) {
                    this.kwotaB1Field = temp;
                }
            }
        }
        
        /// <summary>
        /// Returns true for any nonzero KwotaB1, positive or negative.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return this.KwotaB1 != decimal.Zero;
        }
        
        /// <summary>
        /// Written as the element H_I_J, because no attribute renames it.
        /// </summary>
        public KwotyPozycji H_I_J {
            get {
                return this.rZiSPor_H_I_JField;
            }
            set {
                this.rZiSPor_H_I_JField = value;
            }
        }
    }

    public partial class RZiSPor_H_II {
        
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        /// <summary>
        /// Only child of this subsection, exposed as H_II_J. It is null until it is assigned.
        /// </summary>
        private KwotyPozycji rZiSPor_H_II_JField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA {
            get {
                return this.kwotaAField;
            }
            set {
                this.kwotaAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                // Rounding applies only to the text. For example, a stored 0.125 read back from
                // XML depends on the written "0.13" rather than on the original value.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal temp = default(decimal);
                // Invariant parsing makes the input independent of the machine's regional
                // settings, matching the invariant output of the getter.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp)) {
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal temp = default(decimal);
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp)) {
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal temp = default(decimal);
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp)) {
                    this.kwotaB1Field = temp;
                }
            }
        }
        
        /// <summary>
        /// Omitting KwotaB1 when it is zero is safe for a round trip, because the field defaults to
        /// 0 when the element is missing.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return this.KwotaB1 != decimal.Zero;
        }
        
        /// <summary>
        /// Last child in this file. It is written as the element H_II_J and omitted while it is
        /// null.
        /// </summary>
        public KwotyPozycji H_II_J {
            get {
                return this.rZiSPor_H_II_JField;
            }
            set {
                this.rZiSPor_H_II_JField = value;
            }
        }
    }
}
