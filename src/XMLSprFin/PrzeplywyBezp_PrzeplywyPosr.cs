/*
 * Builds cash-flow sections as XmlSerializer-mapped classes whose properties become child elements
 * of a financial-statement XML document. Each PrzeplywyBezp class here, and PrzeplywyPosr_E,
 * carries three amounts: KwotaA, KwotaB and KwotaB1. Each amount is stored once as a decimal and
 * exposed twice: once as a decimal property the serializer ignores, and once as a string twin that
 * becomes the XML element, written with two decimals in invariant culture. Nested positions hang
 * off the same classes as KwotyPozycji values or further section objects, so a caller fills a tree
 * and the serializer walks it. Only KwotaB1 is conditional on output: each
 * ShouldSerializeKwotaB1String drops it when it equals zero.
 */
namespace XMLSprFin {
    
    
    /// <summary>
    /// Holds the three amounts of the C_I section plus four child positions, C_I_1 to C_I_4. The
    /// amounts come before the children in the member list, and the serializer emits elements in
    /// that member order.
    /// </summary>
    public class PrzeplywyBezp_C_I {
        
        /// <summary>
        /// Single storage for KwotaA. The decimal property and KwotaAString both read and write
        /// this field, so a value set through either one is seen by the other.
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        /// <summary>
        /// Starts at 0 like every decimal field, which is exactly the value
        /// ShouldSerializeKwotaB1String treats as absent. A fresh object therefore writes no
        /// KwotaB1 element.
        /// </summary>
        private decimal kwotaB1Field;
        
        /// <summary>
        /// Child position fields stay null until assigned. The serializer skips a null element when
        /// writing and leaves the field null when the element is missing on read.
        /// </summary>
        private KwotyPozycji przeplywyBezp_C_I_1Field;
        
        private KwotyPozycji przeplywyBezp_C_I_2Field;
        
        private KwotyPozycji przeplywyBezp_C_I_3Field;
        
        private KwotyPozycji przeplywyBezp_C_I_4Field;
        
        /// <summary>
        /// Kept out of XML so the KwotaA element is produced only by KwotaAString with its fixed
        /// two-decimal text. Without the ignore, this decimal would also be mapped as an element of
        /// its own.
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
        /// Writes the amount with exactly two decimals and a dot, whatever the thread culture:
        /// 1234.5 becomes "1234.50", 1234.567 becomes "1234.57", and 1000000 becomes "1000000.00"
        /// because the pattern has no group separator. The element carries the namespace named in
        /// the attribute, whereas the C_I_n child elements set none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySp" +
            "rawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                // Parsing uses NumberStyles.Number with invariant culture, which accepts
                // surrounding spaces, a leading or trailing sign, a dot decimal point and comma
                // group separators; "1,234.50" reads as 1234.50. If TryParse fails (null, an empty
                // string, "1E3" or a value beyond the decimal range), the field silently keeps its
                // previous value, which is 0 on a new object.
                decimal e;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out e)) {
                    this.kwotaAField = e;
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySp" +
            "rawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal e;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out e)) {
                    this.kwotaBField = e;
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySp" +
            "rawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal e;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out e)) {
                    this.kwotaB1Field = e;
                }
            }
        }
        
        /// <summary>
        /// XmlSerializer finds this method by its name, calls it before writing KwotaB1String, and
        /// skips the element when it returns false. A KwotaB1 of 0 or 0.00 leaves no element,
        /// because decimal equality ignores scale. Reading a document without KwotaB1 leaves the
        /// field at 0, so both cases look the same after a round trip.
        /// </summary>
        public System.Boolean ShouldSerializeKwotaB1String() {
            return KwotaB1 != 0.0m;
        }
        
        /// <summary>
        /// Serialized as the element C_I_1, not under the property name. Renaming the property
        /// leaves the XML unchanged, while editing the attribute string changes the document.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("C_I_1")]
        public KwotyPozycji PrzeplywyBezp_C_I_1 {
            get {
                return this.przeplywyBezp_C_I_1Field;
            }
            set {
                this.przeplywyBezp_C_I_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("C_I_2")]
        public KwotyPozycji PrzeplywyBezp_C_I_2 {
            get {
                return this.przeplywyBezp_C_I_2Field;
            }
            set {
                this.przeplywyBezp_C_I_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("C_I_3")]
        public KwotyPozycji PrzeplywyBezp_C_I_3 {
            get {
                return this.przeplywyBezp_C_I_3Field;
            }
            set {
                this.przeplywyBezp_C_I_3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("C_I_4")]
        public KwotyPozycji PrzeplywyBezp_C_I_4 {
            get {
                return this.przeplywyBezp_C_I_4Field;
            }
            set {
                this.przeplywyBezp_C_I_4Field = value;
            }
        }
    }
    
    /// <summary>
    /// Same layout as PrzeplywyBezp_C_I, but with nine child positions, C_II_1 to C_II_9, after the
    /// three amounts. Nothing here requires any child, and a child left null is simply not written.
    /// </summary>
    public class PrzeplywyBezp_C_II {
        
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        private KwotyPozycji przeplywyBezp_C_II_1Field;
        
        private KwotyPozycji przeplywyBezp_C_II_2Field;
        
        private KwotyPozycji przeplywyBezp_C_II_3Field;
        
        private KwotyPozycji przeplywyBezp_C_II_4Field;
        
        private KwotyPozycji przeplywyBezp_C_II_5Field;
        
        private KwotyPozycji przeplywyBezp_C_II_6Field;
        
        private KwotyPozycji przeplywyBezp_C_II_7Field;
        
        private KwotyPozycji przeplywyBezp_C_II_8Field;
        
        private KwotyPozycji przeplywyBezp_C_II_9Field;
        
        /// <summary>
        /// Plain decimal view for callers doing arithmetic. It and KwotaAString are two routes to
        /// kwotaAField.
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
        /// Negative amounts keep the sign in front: -42 is written as "-42.00".
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySp" +
            "rawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            // Text with more than two decimals is stored exactly as parsed but written back with
            // two places. Reading "10.125" and serializing again therefore does not reproduce the
            // original text.
            set {
                decimal e;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out e)) {
                    this.kwotaAField = e;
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
        /// Always emitted when this object is serialized, including "0.00" when KwotaB was never
        /// set, because the class has no ShouldSerialize method for it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySp" +
            "rawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                // Parentheses and currency symbols are outside NumberStyles.Number, so "(5.00)" or
                // "$5" fails to parse and kwotaBField is left unchanged.
                decimal e;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out e)) {
                    this.kwotaBField = e;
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySp" +
            "rawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal e;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out e)) {
                    this.kwotaB1Field = e;
                }
            }
        }
        
        /// <summary>
        /// Compares the full decimal, not the formatted text. A KwotaB1 of 0.004 is not zero, so
        /// the element is written, yet its text is "0.00".
        /// </summary>
        public System.Boolean ShouldSerializeKwotaB1String() {
            return KwotaB1 != 0.0m;
        }
        
        /// <summary>
        /// The nine C_II_n properties differ only in field and element name. Each maps one
        /// KwotyPozycji to its own element, and an unset one disappears without affecting the
        /// others.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("C_II_1")]
        public KwotyPozycji PrzeplywyBezp_C_II_1 {
            get {
                return this.przeplywyBezp_C_II_1Field;
            }
            set {
                this.przeplywyBezp_C_II_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("C_II_2")]
        public KwotyPozycji PrzeplywyBezp_C_II_2 {
            get {
                return this.przeplywyBezp_C_II_2Field;
            }
            set {
                this.przeplywyBezp_C_II_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("C_II_3")]
        public KwotyPozycji PrzeplywyBezp_C_II_3 {
            get {
                return this.przeplywyBezp_C_II_3Field;
            }
            set {
                this.przeplywyBezp_C_II_3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("C_II_4")]
        public KwotyPozycji PrzeplywyBezp_C_II_4 {
            get {
                return this.przeplywyBezp_C_II_4Field;
            }
            set {
                this.przeplywyBezp_C_II_4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("C_II_5")]
        public KwotyPozycji PrzeplywyBezp_C_II_5 {
            get {
                return this.przeplywyBezp_C_II_5Field;
            }
            set {
                this.przeplywyBezp_C_II_5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("C_II_6")]
        public KwotyPozycji PrzeplywyBezp_C_II_6 {
            get {
                return this.przeplywyBezp_C_II_6Field;
            }
            set {
                this.przeplywyBezp_C_II_6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("C_II_7")]
        public KwotyPozycji PrzeplywyBezp_C_II_7 {
            get {
                return this.przeplywyBezp_C_II_7Field;
            }
            set {
                this.przeplywyBezp_C_II_7Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("C_II_8")]
        public KwotyPozycji PrzeplywyBezp_C_II_8 {
            get {
                return this.przeplywyBezp_C_II_8Field;
            }
            set {
                this.przeplywyBezp_C_II_8Field = value;
            }
        }
        
        /// <summary>
        /// Last child of the section. Its element follows the amounts and C_II_1 to C_II_8 as long
        /// as the members stay in this order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("C_II_9")]
        public KwotyPozycji PrzeplywyBezp_C_II_9 {
            get {
                return this.przeplywyBezp_C_II_9Field;
            }
            set {
                this.przeplywyBezp_C_II_9Field = value;
            }
        }
    }
    
    /// <summary>
    /// Mixes a flat position with a nested section. B_I_3_A is a KwotyPozycji, while B_I_3_B is a
    /// PrzeplywyBezp_B_I_3_B object with its own three amounts and five positions, making this
    /// class a two-level node of the tree.
    /// </summary>
    public class PrzeplywyBezp_B_I_3 {
        
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        /// <summary>
        /// Defaults to 0 and stays out of the output until it is given a nonzero value.
        /// </summary>
        private decimal kwotaB1Field;
        
        private KwotyPozycji przeplywyBezp_B_I_3_AField;
        
        private PrzeplywyBezp_B_I_3_B przeplywyBezp_B_I_3_BField;
        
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
        /// Formatting ignores the current culture, so a machine set to a comma-decimal locale still
        /// writes "1234.50" rather than "1234,50".
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySp" +
            "rawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal e;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out e)) {
                    this.kwotaAField = e;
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySp" +
            "rawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                // Leading and trailing whitespace is allowed, so a padded text node such as "
                // 15.30 " parses to 15.30.
                decimal e;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out e)) {
                    this.kwotaBField = e;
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
        /// Returns whatever kwotaB1Field holds, even while ShouldSerializeKwotaB1String is keeping
        /// the element out of the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySp" +
            "rawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                // A trailing minus is allowed by NumberStyles.Number, so "12.50-" is read as
                // -12.50.
                decimal e;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out e)) {
                    this.kwotaB1Field = e;
                }
            }
        }
        
        /// <summary>
        /// Tests the KwotaB1 property, which returns kwotaB1Field unchanged, so the decision rests
        /// on the stored decimal.
        /// </summary>
        public System.Boolean ShouldSerializeKwotaB1String() {
            return KwotaB1 != 0.0m;
        }
        
        /// <summary>
        /// Flat position of the section. It is null until set, and while null no B_I_3_A element is
        /// written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_I_3_A")]
        public KwotyPozycji PrzeplywyBezp_B_I_3_A {
            get {
                return this.przeplywyBezp_B_I_3_AField;
            }
            set {
                this.przeplywyBezp_B_I_3_AField = value;
            }
        }
        
        /// <summary>
        /// The property and its type share the name PrzeplywyBezp_B_I_3_B, which C# resolves by
        /// context. Setting the property to null removes the whole nested section, amounts
        /// included, from the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_I_3_B")]
        public PrzeplywyBezp_B_I_3_B PrzeplywyBezp_B_I_3_B {
            get {
                return this.przeplywyBezp_B_I_3_BField;
            }
            set {
                this.przeplywyBezp_B_I_3_BField = value;
            }
        }
    }
    
    /// <summary>
    /// Mirrors PrzeplywyBezp_B_I_3 for the B_II branch. Besides the usual three amounts, it holds
    /// one flat position, B_II_3_A, and one nested PrzeplywyBezp_B_II_3_B node.
    /// </summary>
    public class PrzeplywyBezp_B_II_3 {
        
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        private KwotyPozycji przeplywyBezp_B_II_3_AField;
        
        private PrzeplywyBezp_B_II_3_B przeplywyBezp_B_II_3_BField;
        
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
        /// Two-decimal invariant output: 0.5 becomes "0.50" and 7 becomes "7.00".
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySp" +
            "rawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                // Only a successful parse assigns a value. A deserialized KwotaA element with
                // unparsable text leaves the amount at 0 instead of throwing, so such input
                // appears as a zero amount.
                decimal e;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out e)) {
                    this.kwotaAField = e;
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
        /// Like KwotaAString, this always produces an element. The two are written in this member
        /// order, before KwotaB1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySp" +
            "rawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal e;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out e)) {
                    this.kwotaBField = e;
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySp" +
            "rawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                // Dot is the only decimal point under invariant culture. A comma is taken as a
                // group separator and never starts the fractional part.
                decimal e;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out e)) {
                    this.kwotaB1Field = e;
                }
            }
        }
        
        /// <summary>
        /// Returning false for zero hides KwotaB1 only. KwotaA and KwotaB of this class are written
        /// even when both are zero.
        /// </summary>
        public System.Boolean ShouldSerializeKwotaB1String() {
            return KwotaB1 != 0.0m;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("B_II_3_A")]
        public KwotyPozycji PrzeplywyBezp_B_II_3_A {
            get {
                return this.przeplywyBezp_B_II_3_AField;
            }
            set {
                this.przeplywyBezp_B_II_3_AField = value;
            }
        }
        
        /// <summary>
        /// Holds the nested B_II_3_B section. A null here drops that whole subtree from the XML,
        /// and a missing element leaves it null after reading.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_II_3_B")]
        public PrzeplywyBezp_B_II_3_B PrzeplywyBezp_B_II_3_B {
            get {
                return this.przeplywyBezp_B_II_3_BField;
            }
            set {
                this.przeplywyBezp_B_II_3_BField = value;
            }
        }
    }
    
    /// <summary>
    /// Lower node of the B_I_3 branch. It carries three amounts and five positions, B_I_3_B_1 to
    /// B_I_3_B_5, and is reached here through the PrzeplywyBezp_B_I_3_B property of
    /// PrzeplywyBezp_B_I_3.
    /// </summary>
    public class PrzeplywyBezp_B_I_3_B {
        
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        private KwotyPozycji przeplywyBezp_B_I_3_B_1Field;
        
        private KwotyPozycji przeplywyBezp_B_I_3_B_2Field;
        
        private KwotyPozycji przeplywyBezp_B_I_3_B_3Field;
        
        private KwotyPozycji przeplywyBezp_B_I_3_B_4Field;
        
        private KwotyPozycji przeplywyBezp_B_I_3_B_5Field;
        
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
        /// The attribute supplies the element name and namespace. The property name KwotaAString
        /// itself never appears in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySp" +
            "rawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal e;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out e)) {
                    this.kwotaAField = e;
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
        /// Setting this string in code behaves like deserialization: valid text replaces
        /// kwotaBField, and invalid text is ignored without an error.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySp" +
            "rawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal e;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out e)) {
                    this.kwotaBField = e;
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySp" +
            "rawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal e;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out e)) {
                    this.kwotaB1Field = e;
                }
            }
        }
        
        /// <summary>
        /// Evaluated on every serialization of this node. Changing KwotaB1 between two
        /// serializations can therefore add or remove the element.
        /// </summary>
        public System.Boolean ShouldSerializeKwotaB1String() {
            return KwotaB1 != 0.0m;
        }
        
        /// <summary>
        /// First of five positions. Each is independent and may be null, in which case only that
        /// element disappears.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_I_3_B_1")]
        public KwotyPozycji PrzeplywyBezp_B_I_3_B_1 {
            get {
                return this.przeplywyBezp_B_I_3_B_1Field;
            }
            set {
                this.przeplywyBezp_B_I_3_B_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("B_I_3_B_2")]
        public KwotyPozycji PrzeplywyBezp_B_I_3_B_2 {
            get {
                return this.przeplywyBezp_B_I_3_B_2Field;
            }
            set {
                this.przeplywyBezp_B_I_3_B_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("B_I_3_B_3")]
        public KwotyPozycji PrzeplywyBezp_B_I_3_B_3 {
            get {
                return this.przeplywyBezp_B_I_3_B_3Field;
            }
            set {
                this.przeplywyBezp_B_I_3_B_3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("B_I_3_B_4")]
        public KwotyPozycji PrzeplywyBezp_B_I_3_B_4 {
            get {
                return this.przeplywyBezp_B_I_3_B_4Field;
            }
            set {
                this.przeplywyBezp_B_I_3_B_4Field = value;
            }
        }
        
        /// <summary>
        /// The fifth position ends the section's element list after B_I_3_B_1 to B_I_3_B_4.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_I_3_B_5")]
        public KwotyPozycji PrzeplywyBezp_B_I_3_B_5 {
            get {
                return this.przeplywyBezp_B_I_3_B_5Field;
            }
            set {
                this.przeplywyBezp_B_I_3_B_5Field = value;
            }
        }
    }
    
    /// <summary>
    /// Lower node of the B_II_3 branch, with three amounts and two positions, B_II_3_B_1 and
    /// B_II_3_B_2.
    /// </summary>
    public class PrzeplywyBezp_B_II_3_B {
        
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        private KwotyPozycji przeplywyBezp_B_II_3_B_1Field;
        
        private KwotyPozycji przeplywyBezp_B_II_3_B_2Field;
        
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
        /// Example: setting KwotaA to 250.1 yields the element text "250.10".
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySp" +
            "rawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                // A numeric string too long for decimal fails TryParse, and the previous amount
                // stays in place.
                decimal e;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out e)) {
                    this.kwotaAField = e;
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
        /// Reads kwotaBField at the moment of serialization, so the text always reflects the latest
        /// value set through either KwotaB or this property.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySp" +
            "rawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal e;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out e)) {
                    this.kwotaBField = e;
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySp" +
            "rawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal e;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out e)) {
                    this.kwotaB1Field = e;
                }
            }
        }
        
        /// <summary>
        /// Uses the same zero test as the other sections. Text such as "-0.00" parses to a value
        /// equal to zero and is also dropped.
        /// </summary>
        public System.Boolean ShouldSerializeKwotaB1String() {
            return KwotaB1 != 0.0m;
        }
        
        /// <summary>
        /// Positions B_II_3_B_1 and B_II_3_B_2 follow the amounts. With both unset, the node writes
        /// only KwotaA, KwotaB and, when nonzero, KwotaB1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_II_3_B_1")]
        public KwotyPozycji PrzeplywyBezp_B_II_3_B_1 {
            get {
                return this.przeplywyBezp_B_II_3_B_1Field;
            }
            set {
                this.przeplywyBezp_B_II_3_B_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("B_II_3_B_2")]
        public KwotyPozycji PrzeplywyBezp_B_II_3_B_2 {
            get {
                return this.przeplywyBezp_B_II_3_B_2Field;
            }
            set {
                this.przeplywyBezp_B_II_3_B_2Field = value;
            }
        }
    }
    
    /// <summary>
    /// Pure container with three child elements, A_I, A_II and A_III, and no amounts of its own.
    /// Its XML content comes entirely from its children, so an instance with all three null is
    /// written as an empty element.
    /// </summary>
    public class PrzeplywyPosr_A {
        
        private KwotyPozycji przeplywyPosr_A_IField;
        
        private PrzeplywyPosr_A_II przeplywyPosr_A_IIField;
        
        private KwotyPozycji przeplywyPosr_A_IIIField;
        
        /// <summary>
        /// A_I and A_III are leaf KwotyPozycji positions, while A_II is typed PrzeplywyPosr_A_II
        /// and holds a deeper structure.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("A_I")]
        public KwotyPozycji PrzeplywyPosr_A_I {
            get {
                return this.przeplywyPosr_A_IField;
            }
            set {
                this.przeplywyPosr_A_IField = value;
            }
        }
        
        /// <summary>
        /// Assigning a new PrzeplywyPosr_A_II replaces the whole subtree under A_II. The property
        /// keeps a reference to the object passed in.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("A_II")]
        public PrzeplywyPosr_A_II PrzeplywyPosr_A_II {
            get {
                return this.przeplywyPosr_A_IIField;
            }
            set {
                this.przeplywyPosr_A_IIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("A_III")]
        public KwotyPozycji PrzeplywyPosr_A_III {
            get {
                return this.przeplywyPosr_A_IIIField;
            }
            set {
                this.przeplywyPosr_A_IIIField = value;
            }
        }
    }
    
    /// <summary>
    /// Container of the B section. B_I and B_II are section objects of their own types, and only
    /// B_III is a direct KwotyPozycji position.
    /// </summary>
    public class PrzeplywyPosr_B {
        
        private PrzeplywyPosr_B_I przeplywyPosr_B_IField;
        
        private PrzeplywyPosr_B_II przeplywyPosr_B_IIField;
        
        private KwotyPozycji przeplywyPosr_B_IIIField;
        
        /// <summary>
        /// Typed PrzeplywyPosr_B_I, a different type from PrzeplywyBezp_B_I_3 above, even though
        /// the element names of both branches start with B_I.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_I")]
        public PrzeplywyPosr_B_I PrzeplywyPosr_B_I {
            get {
                return this.przeplywyPosr_B_IField;
            }
            set {
                this.przeplywyPosr_B_IField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("B_II")]
        public PrzeplywyPosr_B_II PrzeplywyPosr_B_II {
            get {
                return this.przeplywyPosr_B_IIField;
            }
            set {
                this.przeplywyPosr_B_IIField = value;
            }
        }
        
        /// <summary>
        /// Direct position written as B_III after B_I and B_II, or alone when those two are null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_III")]
        public KwotyPozycji PrzeplywyPosr_B_III {
            get {
                return this.przeplywyPosr_B_IIIField;
            }
            set {
                this.przeplywyPosr_B_IIIField = value;
            }
        }
    }
    
    /// <summary>
    /// Same container shape for the C section: C_I and C_II are nested section types, and C_III is
    /// a direct position.
    /// </summary>
    public class PrzeplywyPosr_C {
        
        private PrzeplywyPosr_C_I przeplywyPosr_C_IField;
        
        private PrzeplywyPosr_C_II przeplywyPosr_C_IIField;
        
        private KwotyPozycji przeplywyPosr_C_IIIField;
        
        /// <summary>
        /// PrzeplywyPosr_C_I is a separate type from PrzeplywyBezp_C_I in this file. Both serialize
        /// under the element name C_I, but a value of one cannot be assigned to the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("C_I")]
        public PrzeplywyPosr_C_I PrzeplywyPosr_C_I {
            get {
                return this.przeplywyPosr_C_IField;
            }
            set {
                this.przeplywyPosr_C_IField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("C_II")]
        public PrzeplywyPosr_C_II PrzeplywyPosr_C_II {
            get {
                return this.przeplywyPosr_C_IIField;
            }
            set {
                this.przeplywyPosr_C_IIField = value;
            }
        }
        
        /// <summary>
        /// Leaf position of the C section, serialized as C_III.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("C_III")]
        public KwotyPozycji PrzeplywyPosr_C_III {
            get {
                return this.przeplywyPosr_C_IIIField;
            }
            set {
                this.przeplywyPosr_C_IIIField = value;
            }
        }
    }
    
    /// <summary>
    /// The only PrzeplywyPosr class here that carries amounts. It has the usual three amounts and
    /// one position, which is written under the element name E_1.
    /// </summary>
    public class PrzeplywyPosr_E {
        
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        private KwotyPozycji przeplywyPosr_E_IField;
        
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
        /// Same two-decimal invariant text as elsewhere; 99.999 is written as "100.00", since
        /// rounding can carry into the integer part.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySp" +
            "rawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal e;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out e)) {
                    this.kwotaAField = e;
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySp" +
            "rawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                // A leading plus is accepted, so "+8.10" parses to 8.10.
                decimal e;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out e)) {
                    this.kwotaBField = e;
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySp" +
            "rawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal e;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out e)) {
                    this.kwotaB1Field = e;
                }
            }
        }
        
        /// <summary>
        /// Zero KwotaB1 is omitted here as well, so after reading, a PrzeplywyPosr_E without that
        /// element reports KwotaB1 as 0.
        /// </summary>
        public System.Boolean ShouldSerializeKwotaB1String() {
            return KwotaB1 != 0.0m;
        }
        
        /// <summary>
        /// The element name is E_1 while the property name ends in _I. Code that searches the XML
        /// for E_I will not find this element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("E_1")]
        public KwotyPozycji PrzeplywyPosr_E_I {
            get {
                return this.przeplywyPosr_E_IField;
            }
            set {
                this.przeplywyPosr_E_IField = value;
            }
        }
    }
}
