/*
 * Maps a tree of XML elements onto plain classes that System.Xml.Serialization.XmlSerializer can
 * read and write. Every class holds the same three decimal values, KwotaA, KwotaB and KwotaB1.
 * Each value lives in one private field that is exposed twice: as a decimal property the
 * serializer ignores, and as a string property it reads and writes under the namespace given on
 * each element. The string side writes exactly two decimals in the invariant culture and parses
 * leniently, keeping the old value when the text does not parse. KwotaB1 is left out of the output
 * whenever it equals zero, and the rest of each class is only links to child objects, either
 * KwotyPozycji or nested RZiSKalk node types.
 */
using System.Xml.Serialization;


namespace XMLSprFinSk {
    /// <summary>
    /// Node with the three values and three KwotyPozycji children, B_J, B_I and B_II. Nothing in
    /// this class sums the children into the values or checks them against each other, so any
    /// totals must be set by the caller before serialization.
    /// </summary>
    public class RZiSKalk_B {

        /// <summary>
        /// Single store behind both KwotaA and KwotaAString, so a value set through either property
        /// is what the other returns. A new instance starts at 0, which is written as "0.00".
        /// </summary>
        private decimal kwotaAField;

        /// <summary>
        /// Backing store for KwotaB and KwotaBString. Like KwotaA it has no ShouldSerialize method,
        /// so it is emitted even when it is zero.
        /// </summary>
        private decimal kwotaBField;

        /// <summary>
        /// Backing store for KwotaB1 and KwotaB1String. Unlike the other two values, it is dropped
        /// from the output when it equals zero, through ShouldSerializeKwotaB1String below.
        /// </summary>
        private decimal kwotaB1Field;

        /// <summary>
        /// Child references start null. The serializer writes no element for a null child here,
        /// because no IsNullable setting is given, so an unset child simply does not appear in the
        /// XML.
        /// </summary>
        private KwotyPozycji rZiSKalk_B_JField;

        private KwotyPozycji rZiSKalk_B_IField;

        private KwotyPozycji rZiSKalk_B_IIField;

        /// <summary>
        /// Decimal view for code. XmlIgnore stops the serializer from writing the same field a
        /// second time alongside KwotaAString, which would otherwise produce a duplicate element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaA {
            get {
                return this.kwotaAField;
            }
            set {
                this.kwotaAField = value;
            }
        }

        /// <summary>
        /// String view that the serializer reads and writes as the KwotaA element. Doing the
        /// conversion in the property fixes both the text format and the parse rules, whatever
        /// culture the current thread uses.
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                // The custom "0.00" format always gives exactly two decimals and no group
                // separators, and the invariant culture makes the point the separator. For
                // example, 5m gives "5.00", -12.3m gives "-12.30" and 1234.567m gives "1234.57".
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tempDecimal;
                // This assignment is overwritten by the out parameter of TryParse, so it has no
                // effect on the result.
                tempDecimal = new decimal();
                // NumberStyles.Number accepts surrounding whitespace, a leading or trailing sign,
                // a decimal point and commas as group separators, but no exponent or currency
                // symbol. So " 1,234.50 " becomes 1234.50, while "1E3" fails. A comma is never
                // taken as a decimal point, so text such as "12,5" does not give 12.5.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempDecimal)) {
                    // Only a successful parse writes the field. On null, empty or unparsable text
                    // the setter returns silently and keeps the previous value, which is 0 on a
                    // fresh object, so a malformed element reads back as 0 with no error raised.
                    this.kwotaAField = tempDecimal;
                }
            }
        }

        /// <summary>
        /// Decimal view of the second value, hidden from XML for the same reason as KwotaA.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaB {
            get {
                return this.kwotaBField;
            }
            set {
                this.kwotaBField = value;
            }
        }

        /// <summary>
        /// Serialized as the KwotaB element, with the same two-decimal invariant format and lenient
        /// parse as KwotaAString. For example, the text "7" sets 7 and is written back as "7.00".
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tempDecimal;
                tempDecimal = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempDecimal)) {
                    this.kwotaBField = tempDecimal;
                }
            }
        }

        /// <summary>
        /// Decimal view of the third value. Setting it to 0 removes the KwotaB1 element from the
        /// next serialization.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaB1 {
            get {
                return this.kwotaB1Field;
            }
            set {
                this.kwotaB1Field = value;
            }
        }

        /// <summary>
        /// Element text for KwotaB1. On read, an absent element never calls this setter and leaves
        /// the field at its current value, so a deserialized object shows 0 both for a missing
        /// element and for an explicit "0.00".
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tempDecimal;
                tempDecimal = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempDecimal)) {
                    this.kwotaB1Field = tempDecimal;
                }
            }
        }
        /// <summary>
        /// XmlSerializer looks for a public bool method named ShouldSerialize followed by the
        /// property name, and skips the KwotaB1String member when that method returns false. If
        /// either the method or the property is renamed, the pairing breaks without any error, and
        /// the element is then always written.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            // Compares the decimal value, not the text. So 0m, 0.00m and -0m all count as zero and
            // are omitted, while 0.001m is kept and written as "0.00" because of the rounding
            // format.
            return this.KwotaB1 != 0;
        }

        /// <summary>
        /// Child properties carry no XmlElement attribute, so they are written under the property
        /// names B_J, B_I and B_II. No Order is set either, so moving these properties around can
        /// change the element order in the output.
        /// </summary>
        public KwotyPozycji B_J {
            get {
                return this.rZiSKalk_B_JField;
            }
            set {
                this.rZiSKalk_B_JField = value;
            }
        }

        public KwotyPozycji B_I {
            get {
                return this.rZiSKalk_B_IField;
            }
            set {
                this.rZiSKalk_B_IField = value;
            }
        }

        public KwotyPozycji B_II {
            get {
                return this.rZiSKalk_B_IIField;
            }
            set {
                this.rZiSKalk_B_IIField = value;
            }
        }
    }
    /// <summary>
    /// Same shape as RZiSKalk_B, the three values with their string twins, but with four
    /// KwotyPozycji children, G_I through G_IV. The conversion code is copied into every class
    /// here, so any change to the number format or the parse rules must be repeated in each one.
    /// </summary>
    public class RZiSKalk_G {

        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        /// <summary>
        /// G's children start null and stay out of the XML until they are assigned.
        /// </summary>
        private KwotyPozycji rZiSKalk_G_IField;

        private KwotyPozycji rZiSKalk_G_IIField;

        private KwotyPozycji rZiSKalk_G_IIIField;

        private KwotyPozycji rZiSKalk_G_IVField;

        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaA {
            get {
                return this.kwotaAField;
            }
            set {
                this.kwotaAField = value;
            }
        }

        /// <summary>
        /// Serialized element for G's first value. Reading "12.346" keeps all three places in the
        /// field, but writing it back gives "12.35", so a round trip through XML can change the
        /// value.
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tempDecimal;
                tempDecimal = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempDecimal)) {
                    this.kwotaAField = tempDecimal;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaB {
            get {
                return this.kwotaBField;
            }
            set {
                this.kwotaBField = value;
            }
        }

        [System.Xml.Serialization.XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tempDecimal;
                tempDecimal = new decimal();
                // The culture is fixed on the parse side too, so any string written by the getter
                // parses back to the same two-decimal value, whatever the local settings are.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempDecimal)) {
                    this.kwotaBField = tempDecimal;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaB1 {
            get {
                return this.kwotaB1Field;
            }
            set {
                this.kwotaB1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tempDecimal;
                tempDecimal = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempDecimal)) {
                    this.kwotaB1Field = tempDecimal;
                }
            }
        }
        /// <summary>
        /// The same zero test as in RZiSKalk_B, applied only to G's own KwotaB1. Values inside the
        /// children are governed by their own type.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return this.KwotaB1 != 0;
        }

        public KwotyPozycji G_I {
            get {
                return this.rZiSKalk_G_IField;
            }
            set {
                this.rZiSKalk_G_IField = value;
            }
        }

        public KwotyPozycji G_II {
            get {
                return this.rZiSKalk_G_IIField;
            }
            set {
                this.rZiSKalk_G_IIField = value;
            }
        }

        public KwotyPozycji G_III {
            get {
                return this.rZiSKalk_G_IIIField;
            }
            set {
                this.rZiSKalk_G_IIIField = value;
            }
        }

        /// <summary>
        /// Last of G's children. As with the others, a null here produces no element, and nothing
        /// requires the four children to be set together.
        /// </summary>
        public KwotyPozycji G_IV {
            get {
                return this.rZiSKalk_G_IVField;
            }
            set {
                this.rZiSKalk_G_IVField = value;
            }
        }
    }

    /// <summary>
    /// Three-child variant with H_I, H_II and H_III. Its value handling is the same as in the other
    /// classes of this set.
    /// </summary>
    public class RZiSKalk_H {

        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        private KwotyPozycji rZiSKalk_H_IField;

        private KwotyPozycji rZiSKalk_H_IIField;

        private KwotyPozycji rZiSKalk_H_IIIField;

        /// <summary>
        /// Setting the decimal view directly skips any parsing. Values with more than two decimal
        /// places are stored as given and are rounded only when they are written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaA {
            get {
                return this.kwotaAField;
            }
            set {
                this.kwotaAField = value;
            }
        }

        [System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tempDecimal;
                tempDecimal = new decimal();
                // TryParse does not throw on bad input. A malformed value therefore lets
                // deserialization carry on and leaves this field unchanged.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempDecimal)) {
                    this.kwotaAField = tempDecimal;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaB {
            get {
                return this.kwotaBField;
            }
            set {
                this.kwotaBField = value;
            }
        }

        [System.Xml.Serialization.XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tempDecimal;
                tempDecimal = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempDecimal)) {
                    this.kwotaBField = tempDecimal;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaB1 {
            get {
                return this.kwotaB1Field;
            }
            set {
                this.kwotaB1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tempDecimal;
                tempDecimal = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempDecimal)) {
                    this.kwotaB1Field = tempDecimal;
                }
            }
        }
        /// <summary>
        /// Returning false here is the only way any of H's values is left out. H's KwotaA and
        /// KwotaB are always written.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return this.KwotaB1 != 0;
        }

        public KwotyPozycji H_I {
            get {
                return this.rZiSKalk_H_IField;
            }
            set {
                this.rZiSKalk_H_IField = value;
            }
        }

        public KwotyPozycji H_II {
            get {
                return this.rZiSKalk_H_IIField;
            }
            set {
                this.rZiSKalk_H_IIField = value;
            }
        }

        /// <summary>
        /// Last of H's children. A new child property added after it would be emitted after H_III,
        /// under the same default naming by property name.
        /// </summary>
        public KwotyPozycji H_III {
            get {
                return this.rZiSKalk_H_IIIField;
            }
            set {
                this.rZiSKalk_H_IIIField = value;
            }
        }
    }

    /// <summary>
    /// Top of the deepest branch. J_I, J_II and J_III use their own node types, which carry the
    /// three values and further children, while J_IV and J_V are plain KwotyPozycji. Each level
    /// formats and omits its own values separately, so a zero KwotaB1 on a parent says nothing
    /// about its children.
    /// </summary>
    public class RZiSKalk_J {

        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        /// <summary>
        /// Typed child fields hold object references. If the same instance is assigned to two
        /// places, the serializer writes its content at both places.
        /// </summary>
        private RZiSKalk_J_I rZiSKalk_J_IField;

        private RZiSKalk_J_II rZiSKalk_J_IIField;

        private RZiSKalk_J_III rZiSKalk_J_IIIField;

        private KwotyPozycji rZiSKalk_J_IVField;

        private KwotyPozycji rZiSKalk_J_VField;

        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaA {
            get {
                return this.kwotaAField;
            }
            set {
                this.kwotaAField = value;
            }
        }

        [System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tempDecimal;
                tempDecimal = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempDecimal)) {
                    this.kwotaAField = tempDecimal;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaB {
            get {
                return this.kwotaBField;
            }
            set {
                this.kwotaBField = value;
            }
        }

        [System.Xml.Serialization.XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tempDecimal;
                tempDecimal = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempDecimal)) {
                    this.kwotaBField = tempDecimal;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaB1 {
            get {
                return this.kwotaB1Field;
            }
            set {
                this.kwotaB1Field = value;
            }
        }

        /// <summary>
        /// On read, NumberStyles.Number also takes a trailing sign, so "15-" parses to -15, and the
        /// getter then writes it as "-15.00".
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tempDecimal;
                tempDecimal = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempDecimal)) {
                    this.kwotaB1Field = tempDecimal;
                }
            }
        }
        /// <summary>
        /// Checks only J's own KwotaB1. The nested J_I, J_II and J_III nodes each apply the same
        /// test to their own field.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return this.KwotaB1 != 0;
        }

        /// <summary>
        /// Holds a RZiSKalk_J_I node, which in turn holds J_I_A and J_I_B. Leaving this null drops
        /// that whole subtree from the output.
        /// </summary>
        public RZiSKalk_J_I J_I {
            get {
                return this.rZiSKalk_J_IField;
            }
            set {
                this.rZiSKalk_J_IField = value;
            }
        }

        public RZiSKalk_J_II J_II {
            get {
                return this.rZiSKalk_J_IIField;
            }
            set {
                this.rZiSKalk_J_IIField = value;
            }
        }

        public RZiSKalk_J_III J_III {
            get {
                return this.rZiSKalk_J_IIIField;
            }
            set {
                this.rZiSKalk_J_IIIField = value;
            }
        }

        public KwotyPozycji J_IV {
            get {
                return this.rZiSKalk_J_IVField;
            }
            set {
                this.rZiSKalk_J_IVField = value;
            }
        }

        /// <summary>
        /// J_V is a plain KwotyPozycji like J_IV, so unlike J_I through J_III it has no KwotaA,
        /// KwotaB or KwotaB1 members defined in this set of classes.
        /// </summary>
        public KwotyPozycji J_V {
            get {
                return this.rZiSKalk_J_VField;
            }
            set {
                this.rZiSKalk_J_VField = value;
            }
        }
    }
    
    /// <summary>
    /// Middle level under RZiSKalk_J. It has its own three values and two typed children, each of
    /// which holds a single KwotyPozycji.
    /// </summary>
    public class RZiSKalk_J_I {

        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        private RZiSKalk_J_I_A rZiSKalk_J_I_AField;

        private RZiSKalk_J_I_B rZiSKalk_J_I_BField;

        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaA {
            get {
                return this.kwotaAField;
            }
            set {
                this.kwotaAField = value;
            }
        }

        [System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tempDecimal;
                tempDecimal = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempDecimal)) {
                    this.kwotaAField = tempDecimal;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaB {
            get {
                return this.kwotaBField;
            }
            set {
                this.kwotaBField = value;
            }
        }

        [System.Xml.Serialization.XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tempDecimal;
                tempDecimal = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempDecimal)) {
                    this.kwotaBField = tempDecimal;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaB1 {
            get {
                return this.kwotaB1Field;
            }
            set {
                this.kwotaB1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tempDecimal;
                tempDecimal = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempDecimal)) {
                    this.kwotaB1Field = tempDecimal;
                }
            }
        }
        /// <summary>
        /// Omits this node's KwotaB1 when it is zero. The J_I_A and J_I_B children below are still
        /// written if they are set.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return this.KwotaB1 != 0;
        }

        /// <summary>
        /// Typed child for the J_I_A position, serialized under the property name J_I_A. Null means
        /// no element is written.
        /// </summary>
        public RZiSKalk_J_I_A J_I_A {
            get {
                return this.rZiSKalk_J_I_AField;
            }
            set {
                this.rZiSKalk_J_I_AField = value;
            }
        }

        public RZiSKalk_J_I_B J_I_B {
            get {
                return this.rZiSKalk_J_I_BField;
            }
            set {
                this.rZiSKalk_J_I_BField = value;
            }
        }
    }

    /// <summary>
    /// Lower node in the J_I branch: its three values plus one KwotyPozycji child, J_I_A_1.
    /// </summary>
    public class RZiSKalk_J_I_A {

        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        private KwotyPozycji rZiSKalk_J_I_A_1Field;

        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaA {
            get {
                return this.kwotaAField;
            }
            set {
                this.kwotaAField = value;
            }
        }

        [System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tempDecimal;
                tempDecimal = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempDecimal)) {
                    this.kwotaAField = tempDecimal;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaB {
            get {
                return this.kwotaBField;
            }
            set {
                this.kwotaBField = value;
            }
        }

        [System.Xml.Serialization.XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tempDecimal;
                tempDecimal = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempDecimal)) {
                    this.kwotaBField = tempDecimal;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaB1 {
            get {
                return this.kwotaB1Field;
            }
            set {
                this.kwotaB1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tempDecimal;
                tempDecimal = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempDecimal)) {
                    this.kwotaB1Field = tempDecimal;
                }
            }
        }
        /// <summary>
        /// Same rule as the other nodes: a value of exactly zero, at any scale, removes KwotaB1
        /// from this node's output.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return this.KwotaB1 != 0;
        }

        /// <summary>
        /// Only child of this node. If it is null, the element holds just the values that are
        /// written.
        /// </summary>
        public KwotyPozycji J_I_A_1 {
            get {
                return this.rZiSKalk_J_I_A_1Field;
            }
            set {
                this.rZiSKalk_J_I_A_1Field = value;
            }
        }
    }

    /// <summary>
    /// Mirror of RZiSKalk_J_I_A for the J_I_B position, with one KwotyPozycji child, J_I_B_1. The
    /// two types share no base class, so code that walks the tree must handle each one separately.
    /// </summary>
    public class RZiSKalk_J_I_B {

        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        private KwotyPozycji rZiSKalk_J_I_B_1Field;

        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaA {
            get {
                return this.kwotaAField;
            }
            set {
                this.kwotaAField = value;
            }
        }

        [System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tempDecimal;
                tempDecimal = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempDecimal)) {
                    this.kwotaAField = tempDecimal;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaB {
            get {
                return this.kwotaBField;
            }
            set {
                this.kwotaBField = value;
            }
        }

        [System.Xml.Serialization.XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tempDecimal;
                tempDecimal = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempDecimal)) {
                    this.kwotaBField = tempDecimal;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaB1 {
            get {
                return this.kwotaB1Field;
            }
            set {
                this.kwotaB1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tempDecimal;
                tempDecimal = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempDecimal)) {
                    this.kwotaB1Field = tempDecimal;
                }
            }
        }
        public bool ShouldSerializeKwotaB1String() {
            return this.KwotaB1 != 0;
        }

        public KwotyPozycji J_I_B_1 {
            get {
                return this.rZiSKalk_J_I_B_1Field;
            }
            set {
                this.rZiSKalk_J_I_B_1Field = value;
            }
        }
    }

    /// <summary>
    /// Node for J_II with one KwotyPozycji child, J_II_J. It has the same members as RZiSKalk_J_III
    /// but is a distinct type, so instances of the two cannot be swapped.
    /// </summary>
    public class RZiSKalk_J_II {

        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        private KwotyPozycji rZiSKalk_J_II_JField;

        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaA {
            get {
                return this.kwotaAField;
            }
            set {
                this.kwotaAField = value;
            }
        }

        [System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tempDecimal;
                tempDecimal = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempDecimal)) {
                    this.kwotaAField = tempDecimal;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaB {
            get {
                return this.kwotaBField;
            }
            set {
                this.kwotaBField = value;
            }
        }

        [System.Xml.Serialization.XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tempDecimal;
                tempDecimal = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempDecimal)) {
                    this.kwotaBField = tempDecimal;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaB1 {
            get {
                return this.kwotaB1Field;
            }
            set {
                this.kwotaB1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tempDecimal;
                tempDecimal = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempDecimal)) {
                    this.kwotaB1Field = tempDecimal;
                }
            }
        }
        /// <summary>
        /// Omits KwotaB1 for J_II when it is zero. KwotaA and KwotaB are written even when zero, as
        /// "0.00".
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return this.KwotaB1 != 0;
        }

        public KwotyPozycji J_II_J {
            get {
                return this.rZiSKalk_J_II_JField;
            }
            set {
                this.rZiSKalk_J_II_JField = value;
            }
        }
    }

    /// <summary>
    /// Node for J_III with one KwotyPozycji child, J_III_J, built the same way as RZiSKalk_J_II.
    /// </summary>
    public class RZiSKalk_J_III {

        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        private KwotyPozycji rZiSKalk_J_III_JField;

        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaA {
            get {
                return this.kwotaAField;
            }
            set {
                this.kwotaAField = value;
            }
        }

        [System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tempDecimal;
                tempDecimal = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempDecimal)) {
                    this.kwotaAField = tempDecimal;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaB {
            get {
                return this.kwotaBField;
            }
            set {
                this.kwotaBField = value;
            }
        }

        [System.Xml.Serialization.XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tempDecimal;
                tempDecimal = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempDecimal)) {
                    this.kwotaBField = tempDecimal;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaB1 {
            get {
                return this.kwotaB1Field;
            }
            set {
                this.kwotaB1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tempDecimal;
                tempDecimal = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempDecimal)) {
                    // Like every setter here, this one writes the field only after a successful
                    // parse. A failed read of KwotaB1 leaves zero in place, which then also keeps
                    // the element out of the output.
                    this.kwotaB1Field = tempDecimal;
                }
            }
        }
        public bool ShouldSerializeKwotaB1String() {
            return this.KwotaB1 != 0;
        }

        public KwotyPozycji J_III_J {
            get {
                return this.rZiSKalk_J_III_JField;
            }
            set {
                this.rZiSKalk_J_III_JField = value;
            }
        }
    }
    
    /// <summary>
    /// Root of the K branch, with typed children K_I and K_II and plain KwotyPozycji children K_III
    /// and K_IV. Like every class here it declares no constructor, so the implicit parameterless
    /// one the serializer needs is used, and all children start null and all three values start at
    /// 0.
    /// </summary>
    public class RZiSKalk_K {

        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        private RZiSKalk_K_I rZiSKalk_K_IField;

        private RZiSKalk_K_II rZiSKalk_K_IIField;

        private KwotyPozycji rZiSKalk_K_IIIField;

        private KwotyPozycji rZiSKalk_K_IVField;

        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaA {
            get {
                return this.kwotaAField;
            }
            set {
                this.kwotaAField = value;
            }
        }

        [System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tempDecimal;
                tempDecimal = new decimal();
                // On a successful parse the field takes the value exactly as read, with no
                // rounding. For example, "3.14159" is stored in full, and only writing it rounds
                // it to "3.14".
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempDecimal)) {
                    this.kwotaAField = tempDecimal;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaB {
            get {
                return this.kwotaBField;
            }
            set {
                this.kwotaBField = value;
            }
        }

        [System.Xml.Serialization.XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tempDecimal;
                tempDecimal = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempDecimal)) {
                    this.kwotaBField = tempDecimal;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaB1 {
            get {
                return this.kwotaB1Field;
            }
            set {
                this.kwotaB1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal tempDecimal;
                tempDecimal = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempDecimal)) {
                    this.kwotaB1Field = tempDecimal;
                }
            }
        }
        /// <summary>
        /// Omits K's KwotaB1 when it is zero. The children K_I through K_IV are written or omitted
        /// only on whether they are null.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return this.KwotaB1 != 0;
        }

        /// <summary>
        /// Typed child for the K_I position. Leaving it null drops the element and everything below
        /// it.
        /// </summary>
        public RZiSKalk_K_I K_I {
            get {
                return this.rZiSKalk_K_IField;
            }
            set {
                this.rZiSKalk_K_IField = value;
            }
        }

        public RZiSKalk_K_II K_II {
            get {
                return this.rZiSKalk_K_IIField;
            }
            set {
                this.rZiSKalk_K_IIField = value;
            }
        }

        public KwotyPozycji K_III {
            get {
                return this.rZiSKalk_K_IIIField;
            }
            set {
                this.rZiSKalk_K_IIIField = value;
            }
        }

        /// <summary>
        /// Last child of K. Being a plain KwotyPozycji, it gets its content only from that type,
        /// not from the value handling in this class.
        /// </summary>
        public KwotyPozycji K_IV {
            get {
                return this.rZiSKalk_K_IVField;
            }
            set {
                this.rZiSKalk_K_IVField = value;
            }
        }
    }
}
