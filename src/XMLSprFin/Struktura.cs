/*
 * Maps a tree of nested XML elements onto plain classes for
 * System.Xml.Serialization.XmlSerializer. Every class holds three decimal amounts, and its
 * children are either KwotyPozycji or another class from this group. Each amount is kept in one
 * private decimal field that two properties share. The decimal property is marked XmlIgnore and is
 * the one code uses; its string twin is what the serializer reads and writes as KwotaA, KwotaB or
 * KwotaB1 in the namespace set on its attribute. The twin writes invariant text with two decimals
 * and reads invariant text back, and it leaves the field alone when the text does not parse.
 * KwotaB1 is written only when it is non-zero, while KwotaA and KwotaB are always written;
 * children start as null and are omitted until the caller or the deserializer fills them.
 */
namespace XMLSprFin {
    using System.Xml.Serialization;
    /// <summary>
    /// Holds the three amounts and one KwotyPozycji child written as G_1. A null child is left out
    /// of the output because its XmlElement attribute does not set IsNullable.
    /// </summary>
    public class PrzeplywyPosr_G {
        
        /// <summary>
        /// Backing store shared by KwotaA and KwotaAString. It starts at 0, so a new instance
        /// writes KwotaA as "0.00" unless something sets it.
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        /// <summary>
        /// Starts null, and nothing in this class creates it. G_1 appears in the output only after
        /// the caller or the deserializer assigns it.
        /// </summary>
        private KwotyPozycji przeplywyPosr_G_IField;
        
        /// <summary>
        /// Kept away from XmlSerializer so the amount is not written twice. Code works with the
        /// number here, and KwotaAString carries it into and out of XML.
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
        /// The element name is given explicitly so the String suffix of the property does not reach
        /// the XML. The Namespace puts KwotaA in the schema namespace, while the G_1 attribute
        /// names no namespace of its own.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07" +
            "/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                // Fixed two-decimal invariant format: 1234.5 becomes "1234.50" and 12.3456 becomes
                // "12.35". The output has no group separators and always uses a period, whatever
                // the thread culture is. Digits past the second decimal are lost, so a value read
                // back from this text can differ from the one that was set.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                // NumberStyles.Number accepts surrounding white space, a leading or trailing sign,
                // a period and comma group separators, so " -1,234.50 " parses to -1234.50. Text
                // that fails to parse, including null or empty, leaves the field as it was instead
                // of throwing; on a new instance that means 0.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal res)) this.kwotaAField = res;
            }
        }
        
        /// <summary>
        /// Code-facing number for KwotaB, excluded from XML in the same way as KwotaA.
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07" +
            "/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                // Written on every serialization, even when it is zero, because KwotaB has no
                // ShouldSerialize method, unlike KwotaB1.
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                // A rejected value such as "1E3" keeps whatever KwotaB held before, because
                // NumberStyles.Number does not allow exponents.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal res)) this.kwotaBField = res;
            }
        }
        
        /// <summary>
        /// Code-facing third amount. Whether it appears in the XML depends on
        /// ShouldSerializeKwotaB1String below.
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07" +
            "/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                // Formats the same way as the other two amounts. The serializer calls this getter
                // only after ShouldSerializeKwotaB1String has returned true.
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                // If the input has no KwotaB1 element, this setter never runs and the field stays
                // 0. That matches the zero test used when writing.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal res)) this.kwotaB1Field = res;
            }
        }

        /// <summary>
        /// XmlSerializer finds this method by its name, ShouldSerialize plus the property name
        /// KwotaB1String, and skips the element when it returns false. It tests the decimal, so 0
        /// and 0.00 both leave the element out. If the string property is renamed and this method
        /// is not, the check no longer applies and the element is always written.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return KwotaB1 != 0;
        }
        
        /// <summary>
        /// Nested element G_1. Its content comes entirely from KwotyPozycji, and the element name
        /// comes from this attribute, not from the property name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("G_1")]
        public KwotyPozycji PrzeplywyPosr_G_I {
            get {
                return this.przeplywyPosr_G_IField;
            }
            set {
                this.przeplywyPosr_G_IField = value;
            }
        }
    }
    
    /// <summary>
    /// The same three amounts followed by ten KwotyPozycji children, written as A_II_1 to A_II_10.
    /// Any child left null is omitted from the output.
    /// </summary>
    public class PrzeplywyPosr_A_II {
        
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        /// <summary>
        /// Each of the ten child fields starts null. To make an A_II_n element appear, the caller
        /// has to assign the matching field through its property.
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
        
        /// <summary>
        /// Number for KwotaA, hidden from XML. Assigning it here changes the text that KwotaAString
        /// produces.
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
        /// Deserialization matches KwotaA only in this namespace. A KwotaA element with no
        /// namespace or a different one is treated as unknown and does not fill this property.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07" +
            "/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                // Rounding happens only in this text. The field keeps full precision until a value
                // comes back from XML; for example, 0.127 is held exactly but written as "0.13".
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                // Parsing ignores the thread culture, so "1234,50" treats the comma as a group
                // separator and gives 123450, not 1234.50.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal res)) this.kwotaAField = res;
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07" +
            "/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                // Always emitted, so a zero KwotaB shows up as "0.00" in the output rather than
                // being skipped.
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                // On failure the old value stays, so one bad KwotaB text cannot be told apart from
                // a missing element once deserialization is done.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal res)) this.kwotaBField = res;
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07" +
            "/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                // Reached only when KwotaB1 is non-zero. Negative values are written with a
                // leading minus, e.g. -5 becomes "-5.00".
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal res)) this.kwotaB1Field = res;
            }
        }

        /// <summary>
        /// Applies the same zero test that every class here uses to decide whether KwotaB1 is
        /// written.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return KwotaB1 != 0;
        }
        
        /// <summary>
        /// Each A_II_n property writes an element with the same suffix. The names come from the
        /// attributes, so a property can be renamed without changing the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("A_II_1")]
        public KwotyPozycji PrzeplywyPosr_A_II_1 {
            get {
                return this.przeplywyPosr_A_II_1Field;
            }
            set {
                this.przeplywyPosr_A_II_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("A_II_2")]
        public KwotyPozycji PrzeplywyPosr_A_II_2 {
            get {
                return this.przeplywyPosr_A_II_2Field;
            }
            set {
                this.przeplywyPosr_A_II_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("A_II_3")]
        public KwotyPozycji PrzeplywyPosr_A_II_3 {
            get {
                return this.przeplywyPosr_A_II_3Field;
            }
            set {
                this.przeplywyPosr_A_II_3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("A_II_4")]
        public KwotyPozycji PrzeplywyPosr_A_II_4 {
            get {
                return this.przeplywyPosr_A_II_4Field;
            }
            set {
                this.przeplywyPosr_A_II_4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("A_II_5")]
        public KwotyPozycji PrzeplywyPosr_A_II_5 {
            get {
                return this.przeplywyPosr_A_II_5Field;
            }
            set {
                this.przeplywyPosr_A_II_5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("A_II_6")]
        public KwotyPozycji PrzeplywyPosr_A_II_6 {
            get {
                return this.przeplywyPosr_A_II_6Field;
            }
            set {
                this.przeplywyPosr_A_II_6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("A_II_7")]
        public KwotyPozycji PrzeplywyPosr_A_II_7 {
            get {
                return this.przeplywyPosr_A_II_7Field;
            }
            set {
                this.przeplywyPosr_A_II_7Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("A_II_8")]
        public KwotyPozycji PrzeplywyPosr_A_II_8 {
            get {
                return this.przeplywyPosr_A_II_8Field;
            }
            set {
                this.przeplywyPosr_A_II_8Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("A_II_9")]
        public KwotyPozycji PrzeplywyPosr_A_II_9 {
            get {
                return this.przeplywyPosr_A_II_9Field;
            }
            set {
                this.przeplywyPosr_A_II_9Field = value;
            }
        }
        
        /// <summary>
        /// Last of the ten children. Like the others, it is a plain reference with no defaulting,
        /// so reading it before assignment returns null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("A_II_10")]
        public KwotyPozycji PrzeplywyPosr_A_II_10 {
            get {
                return this.przeplywyPosr_A_II_10Field;
            }
            set {
                this.przeplywyPosr_A_II_10Field = value;
            }
        }
    }

    /// <summary>
    /// Holds the amounts and four children, B_I_1 to B_I_4. The third child is a nested
    /// PrzeplywyPosr_B_I_3 with its own amounts, so B_I_3 is written as a subtree rather than a
    /// single position.
    /// </summary>
    public class PrzeplywyPosr_B_I {
        
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        /// <summary>
        /// Child reference for B_I_1. It starts null and is omitted from the output while it stays
        /// null.
        /// </summary>
        private KwotyPozycji przeplywyPosr_B_I_1Field;
        
        private KwotyPozycji przeplywyPosr_B_I_2Field;
        
        /// <summary>
        /// Its type has the same name as the property that exposes it, which C# allows. Within the
        /// property body, the type name and the member name resolve without conflict.
        /// </summary>
        private PrzeplywyPosr_B_I_3 przeplywyPosr_B_I_3Field;
        
        private KwotyPozycji przeplywyPosr_B_I_4Field;
        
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
        /// Same element name and namespace as the KwotaA of every other class here. Only the
        /// enclosing element tells these amounts apart in the document.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07" +
            "/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                // White space around the number is accepted, so indented text such as "\n 10.00
                // \n" still parses to 10.00.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal res)) this.kwotaAField = res;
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07" +
            "/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                // A value like "12.3.4" fails to parse and keeps the previous KwotaB. No exception
                // reaches the serializer from this setter.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal res)) this.kwotaBField = res;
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07" +
            "/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal res)) this.kwotaB1Field = res;
            }
        }

        /// <summary>
        /// When this returns false the KwotaB1 element is dropped. The nested B_I_3 still decides
        /// its own KwotaB1 separately.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return KwotaB1 != 0;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("B_I_1")]
        public KwotyPozycji PrzeplywyPosr_B_I_1 {
            get {
                return this.przeplywyPosr_B_I_1Field;
            }
            set {
                this.przeplywyPosr_B_I_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("B_I_2")]
        public KwotyPozycji PrzeplywyPosr_B_I_2 {
            get {
                return this.przeplywyPosr_B_I_2Field;
            }
            set {
                this.przeplywyPosr_B_I_2Field = value;
            }
        }
        
        /// <summary>
        /// Setting this to null removes the whole B_I_3 subtree from the output, including its own
        /// KwotaA and KwotaB.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_I_3")]
        public PrzeplywyPosr_B_I_3 PrzeplywyPosr_B_I_3 {
            get {
                return this.przeplywyPosr_B_I_3Field;
            }
            set {
                this.przeplywyPosr_B_I_3Field = value;
            }
        }
        
        /// <summary>
        /// Comes after the nested B_I_3 in this class. Reordering the properties can change the
        /// order in which the serializer writes the elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_I_4")]
        public KwotyPozycji PrzeplywyPosr_B_I_4 {
            get {
                return this.przeplywyPosr_B_I_4Field;
            }
            set {
                this.przeplywyPosr_B_I_4Field = value;
            }
        }
    }
    
    /// <summary>
    /// Same layout as PrzeplywyPosr_B_I but with B_II element names. Its third child is of type
    /// PrzeplywyPosr_B_II_3 instead of KwotyPozycji.
    /// </summary>
    public class PrzeplywyPosr_B_II {
        
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        private KwotyPozycji przeplywyPosr_B_II_1Field;
        
        private KwotyPozycji przeplywyPosr_B_II_2Field;
        
        /// <summary>
        /// Holds a nested subtree instead of a KwotyPozycji. Like the other children, it is omitted
        /// while null.
        /// </summary>
        private PrzeplywyPosr_B_II_3 przeplywyPosr_B_II_3Field;
        
        private KwotyPozycji przeplywyPosr_B_II_4Field;
        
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
        /// The attribute wraps the long namespace URI across two string literals. The concatenation
        /// is a compile-time constant, so the element namespace matches the one used in the other
        /// classes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07" +
            "/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal res)) this.kwotaAField = res;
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07" +
            "/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                // Invariant parsing means a file written under any culture by the getter above
                // reads back to the same two-decimal value.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal res)) this.kwotaBField = res;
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07" +
            "/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal res)) this.kwotaB1Field = res;
            }
        }

        /// <summary>
        /// A KwotaB1 of 0.001 is non-zero, so the element is written, yet its text is "0.00"
        /// because of the two-decimal format.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return KwotaB1 != 0;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("B_II_1")]
        public KwotyPozycji PrzeplywyPosr_B_II_1 {
            get {
                return this.przeplywyPosr_B_II_1Field;
            }
            set {
                this.przeplywyPosr_B_II_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("B_II_2")]
        public KwotyPozycji PrzeplywyPosr_B_II_2 {
            get {
                return this.przeplywyPosr_B_II_2Field;
            }
            set {
                this.przeplywyPosr_B_II_2Field = value;
            }
        }
        
        /// <summary>
        /// B_II_3 maps to the PrzeplywyPosr_B_II_3 type. The serializer writes that object's
        /// members inside this element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_II_3")]
        public PrzeplywyPosr_B_II_3 PrzeplywyPosr_B_II_3 {
            get {
                return this.przeplywyPosr_B_II_3Field;
            }
            set {
                this.przeplywyPosr_B_II_3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("B_II_4")]
        public KwotyPozycji PrzeplywyPosr_B_II_4 {
            get {
                return this.przeplywyPosr_B_II_4Field;
            }
            set {
                this.przeplywyPosr_B_II_4Field = value;
            }
        }
    }
    
    /// <summary>
    /// Holds the amounts and four children, C_I_1 to C_I_4, all of type KwotyPozycji, so this level
    /// has no nested class of this group.
    /// </summary>
    public class PrzeplywyPosr_C_I {
        
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        /// <summary>
        /// The four child fields start null. Only the ones the caller assigns are written as C_I_n
        /// elements.
        /// </summary>
        private KwotyPozycji przeplywyPosr_C_I_1Field;
        
        private KwotyPozycji przeplywyPosr_C_I_2Field;
        
        private KwotyPozycji przeplywyPosr_C_I_3Field;
        
        private KwotyPozycji przeplywyPosr_C_I_4Field;
        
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
        /// KwotaA is written in the schema namespace, while the C_I_n children keep whatever
        /// namespace the serializer gives to elements without one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07" +
            "/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal res)) this.kwotaAField = res;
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07" +
            "/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                // Large values are accepted up to the decimal range. Text beyond that range makes
                // TryParse fail and leaves KwotaB unchanged.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal res)) this.kwotaBField = res;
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07" +
            "/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal res)) this.kwotaB1Field = res;
            }
        }

        /// <summary>
        /// Uses the same rule as the other classes: a zero KwotaB1 is not written, and an absent
        /// KwotaB1 reads as 0.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return KwotaB1 != 0;
        }
        
        /// <summary>
        /// The C_I_1 element comes from this attribute. Renaming the property does not change the
        /// XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("C_I_1")]
        public KwotyPozycji PrzeplywyPosr_C_I_1 {
            get {
                return this.przeplywyPosr_C_I_1Field;
            }
            set {
                this.przeplywyPosr_C_I_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("C_I_2")]
        public KwotyPozycji PrzeplywyPosr_C_I_2 {
            get {
                return this.przeplywyPosr_C_I_2Field;
            }
            set {
                this.przeplywyPosr_C_I_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("C_I_3")]
        public KwotyPozycji PrzeplywyPosr_C_I_3 {
            get {
                return this.przeplywyPosr_C_I_3Field;
            }
            set {
                this.przeplywyPosr_C_I_3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("C_I_4")]
        public KwotyPozycji PrzeplywyPosr_C_I_4 {
            get {
                return this.przeplywyPosr_C_I_4Field;
            }
            set {
                this.przeplywyPosr_C_I_4Field = value;
            }
        }
    }
    
    /// <summary>
    /// Holds the amounts and nine KwotyPozycji children, C_II_1 to C_II_9. Each child is
    /// independent, and any left null is omitted.
    /// </summary>
    public class PrzeplywyPosr_C_II {
        
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        /// <summary>
        /// First of nine child fields with no initial value. Together they allow up to nine
        /// position elements under this node.
        /// </summary>
        private KwotyPozycji przeplywyPosr_C_II_1Field;
        
        private KwotyPozycji przeplywyPosr_C_II_2Field;
        
        private KwotyPozycji przeplywyPosr_C_II_3Field;
        
        private KwotyPozycji przeplywyPosr_C_II_4Field;
        
        private KwotyPozycji przeplywyPosr_C_II_5Field;
        
        private KwotyPozycji przeplywyPosr_C_II_6Field;
        
        private KwotyPozycji przeplywyPosr_C_II_7Field;
        
        private KwotyPozycji przeplywyPosr_C_II_8Field;
        
        private KwotyPozycji przeplywyPosr_C_II_9Field;
        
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
        /// The explicit name keeps the element as KwotaA, even though the property that supplies
        /// its text is KwotaAString.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07" +
            "/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal res)) this.kwotaAField = res;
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07" +
            "/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                // A trailing sign is accepted too, so "250.00-" parses to -250.00 under
                // NumberStyles.Number.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal res)) this.kwotaBField = res;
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07" +
            "/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal res)) this.kwotaB1Field = res;
            }
        }

        /// <summary>
        /// Only the decimal is compared with 0, so a KwotaB1String set to text that does not parse
        /// leaves the prior value in charge of this decision.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return KwotaB1 != 0;
        }
        
        /// <summary>
        /// C_II_1 through C_II_9 follow one pattern. Each property is a direct reference to its own
        /// field, with no checks or copying.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("C_II_1")]
        public KwotyPozycji PrzeplywyPosr_C_II_1 {
            get {
                return this.przeplywyPosr_C_II_1Field;
            }
            set {
                this.przeplywyPosr_C_II_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("C_II_2")]
        public KwotyPozycji PrzeplywyPosr_C_II_2 {
            get {
                return this.przeplywyPosr_C_II_2Field;
            }
            set {
                this.przeplywyPosr_C_II_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("C_II_3")]
        public KwotyPozycji PrzeplywyPosr_C_II_3 {
            get {
                return this.przeplywyPosr_C_II_3Field;
            }
            set {
                this.przeplywyPosr_C_II_3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("C_II_4")]
        public KwotyPozycji PrzeplywyPosr_C_II_4 {
            get {
                return this.przeplywyPosr_C_II_4Field;
            }
            set {
                this.przeplywyPosr_C_II_4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("C_II_5")]
        public KwotyPozycji PrzeplywyPosr_C_II_5 {
            get {
                return this.przeplywyPosr_C_II_5Field;
            }
            set {
                this.przeplywyPosr_C_II_5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("C_II_6")]
        public KwotyPozycji PrzeplywyPosr_C_II_6 {
            get {
                return this.przeplywyPosr_C_II_6Field;
            }
            set {
                this.przeplywyPosr_C_II_6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("C_II_7")]
        public KwotyPozycji PrzeplywyPosr_C_II_7 {
            get {
                return this.przeplywyPosr_C_II_7Field;
            }
            set {
                this.przeplywyPosr_C_II_7Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("C_II_8")]
        public KwotyPozycji PrzeplywyPosr_C_II_8 {
            get {
                return this.przeplywyPosr_C_II_8Field;
            }
            set {
                this.przeplywyPosr_C_II_8Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("C_II_9")]
        public KwotyPozycji PrzeplywyPosr_C_II_9 {
            get {
                return this.przeplywyPosr_C_II_9Field;
            }
            set {
                this.przeplywyPosr_C_II_9Field = value;
            }
        }
    }

    /// <summary>
    /// The type behind the B_I_3 element of PrzeplywyPosr_B_I. It holds its own three amounts, a
    /// KwotyPozycji child B_I_3_A and a further nested PrzeplywyPosr_B_I_3_B child B_I_3_B, which
    /// gives the tree a third level.
    /// </summary>
    public class PrzeplywyPosr_B_I_3 {
        
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        private KwotyPozycji przeplywyPosr_B_I_3_AField;
        
        /// <summary>
        /// Reference to the next nested level. It is null until assigned, so B_I_3_B is omitted by
        /// default.
        /// </summary>
        private PrzeplywyPosr_B_I_3_B przeplywyPosr_B_I_3_BField;
        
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
        /// The amounts at this level are written inside B_I_3, separate from those of the parent
        /// PrzeplywyPosr_B_I.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07" +
            "/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal res)) this.kwotaAField = res;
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07" +
            "/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                // As elsewhere, text that fails to parse leaves KwotaB as it was. This keeps the
                // last value that did parse.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal res)) this.kwotaBField = res;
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07" +
            "/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal res)) this.kwotaB1Field = res;
            }
        }

        /// <summary>
        /// Decides KwotaB1 only for this level. The parent and the B_I_3_B child each run their own
        /// test.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return KwotaB1 != 0;
        }
        
        /// <summary>
        /// B_I_3_A is a flat KwotyPozycji position, unlike its sibling B_I_3_B.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_I_3_A")]
        public KwotyPozycji PrzeplywyPosr_B_I_3_A {
            get {
                return this.przeplywyPosr_B_I_3_AField;
            }
            set {
                this.przeplywyPosr_B_I_3_AField = value;
            }
        }
        
        /// <summary>
        /// Maps to the PrzeplywyPosr_B_I_3_B type. Its members are written inside the B_I_3_B
        /// element, and the whole element is skipped when this is null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_I_3_B")]
        public PrzeplywyPosr_B_I_3_B PrzeplywyPosr_B_I_3_B {
            get {
                return this.przeplywyPosr_B_I_3_BField;
            }
            set {
                this.przeplywyPosr_B_I_3_BField = value;
            }
        }
    }
}
