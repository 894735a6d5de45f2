/*
 * Maps sections of a financial-statement XML document onto C# objects for
 * System.Xml.Serialization.XmlSerializer. Each class keeps three decimal amounts, KwotaA, KwotaB
 * and KwotaB1, and exposes each one twice: as a decimal property the serializer ignores and as a
 * string property it writes as an element in the DefinicjeTypySprawozdaniaFinansowe namespace.
 * Both properties read and write the same backing field. Sections nest by reference: RZiSPor_H
 * holds RZiSPor_H_I and RZiSPor_H_II, RZiSPor_G_I holds RZiSPor_G_I_A and RZiSPor_G_I_B, and the
 * leaf positions are typed as KwotyPozycji. A ShouldSerialize method in each class drops the
 * KwotaB1 element whenever that amount is zero.
 */
namespace XMLSprFin {
    using System.Xml.Serialization;

    /// <summary>
    /// Section with three amounts and four child sections: H_I and H_II use section classes from
    /// this file, while H_III and H_IV use KwotyPozycji. There is no constructor, so all four
    /// children start null. The serializer leaves out an element whose reference is null, so a
    /// caller must create every child it wants written.
    /// </summary>
    public class RZiSPor_H {
        /// <summary>
        /// Backing store shared by KwotaA and KwotaAString. It starts at 0, so an instance that is
        /// never assigned still writes KwotaA as "0.00".
        /// </summary>
        private decimal kwotaAField;
        
        /// <summary>
        /// Backing store for KwotaB and KwotaBString. It stays 0 until it is set through the
        /// decimal property or by deserialization.
        /// </summary>
        private decimal kwotaBField;
        
        /// <summary>
        /// Backing store for KwotaB1. At its default of 0 the KwotaB1 element is not written at
        /// all; see ShouldSerializeKwotaB1String.
        /// </summary>
        private decimal kwotaB1Field;
        
        /// <summary>
        /// Child section serialized as H_I. It stays null unless a caller or the deserializer
        /// assigns it.
        /// </summary>
        private RZiSPor_H_I rZiSPor_H_IField;
        
        private RZiSPor_H_II rZiSPor_H_IIField;
        
        private KwotyPozycji rZiSPor_H_IIIField;
        
        private KwotyPozycji rZiSPor_H_IVField;
        
        /// <summary>
        /// The decimal view is kept out of the XML so the amount is written only once, and its
        /// element text always comes from the fixed "0.00" format in KwotaAString.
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
        /// XML side of KwotaA. The serializer reads and writes this string under the element name
        /// KwotaA, while program code can use the decimal property on the same field.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defin" +
            "icjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                // Formats with exactly two decimals in the invariant culture, whatever the
                // machine's culture. For example, 1234.5m becomes "1234.50", 7m becomes "7.00" and
                // 1234.567m becomes "1234.57". No group separator is inserted.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                // f only holds the parse result and is copied into the field only when parsing
                // succeeds.
                decimal f = default(decimal);
                // NumberStyles.Number with the invariant culture accepts surrounding whitespace, a
                // leading or trailing sign, '.' as the decimal point and ',' as a group separator,
                // so " 1,234.50 " loads as 1234.50. Text that fails, such as "12.5zl" or null,
                // leaves the field at its previous value and throws nothing, so on a fresh object
                // bad input ends up as 0 rather than as an error.
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out f) == true)) {
                    this.kwotaAField = f;
                }
            }
        }
        
        /// <summary>
        /// Decimal view of KwotaB for program code. It is hidden from the XML for the same reason
        /// as KwotaA.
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
        /// Serialized as KwotaB in the same namespace as KwotaA. With no ShouldSerialize method,
        /// this element is written every time the object is serialized, even when the amount is
        /// zero.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defin" +
            "icjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                // Uses the same "0.00" invariant format, so 0m is written as "0.00" rather than
                // left out.
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal f = default(decimal);
                // Parse failures are silent here too. When the input has no KwotaB element, this
                // setter is never called and the field stays 0.
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out f) == true)) {
                    this.kwotaBField = f;
                }
            }
        }
        
        /// <summary>
        /// Decimal view of KwotaB1. Assigning 0 here is what suppresses the KwotaB1 element on
        /// output.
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
        /// Written only when ShouldSerializeKwotaB1String returns true, that is, when the stored
        /// amount is non-zero.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defin" +
            "icjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal f = default(decimal);
                // Parsing "0.00" stores a zero. An input document that carried KwotaB1 as 0.00
                // therefore loses that element when it is written back out.
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out f) == true)) {
                    this.kwotaB1Field = f;
                }
            }
        }

        /// <summary>
        /// XmlSerializer looks for a public bool method named ShouldSerialize plus the property
        /// name and skips the element when the method returns false. Here that happens when KwotaB1
        /// equals 0, including 0.00m, because decimal equality ignores scale. KwotaA and KwotaB
        /// have no such method.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return KwotaB1 != 0;
        }
        
        /// <summary>
        /// Nested section element H_I. Its attribute gives no namespace, unlike the amount
        /// elements, so it gets whatever namespace the serializer applies to this type by default.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("H_I")]
        public RZiSPor_H_I RZiSPor_H_I {
            get {
                return this.rZiSPor_H_IField;
            }
            set {
                this.rZiSPor_H_IField = value;
            }
        }
        
        /// <summary>
        /// Child H_II follows the same pattern: a null value means no H_II element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("H_II")]
        public RZiSPor_H_II RZiSPor_H_II {
            get {
                return this.rZiSPor_H_IIField;
            }
            set {
                this.rZiSPor_H_IIField = value;
            }
        }
        
        /// <summary>
        /// H_III uses the shared KwotyPozycji type directly instead of a section class of its own.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("H_III")]
        public KwotyPozycji RZiSPor_H_III {
            get {
                return this.rZiSPor_H_IIIField;
            }
            set {
                this.rZiSPor_H_IIIField = value;
            }
        }
        
        /// <summary>
        /// Last child of this section. A null value means the H_IV element is omitted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("H_IV")]
        public KwotyPozycji RZiSPor_H_IV {
            get {
                return this.rZiSPor_H_IVField;
            }
            set {
                this.rZiSPor_H_IVField = value;
            }
        }
    }

    /// <summary>
    /// Section B_IV: the same three amounts plus one KwotyPozycji child, B_IV_1. A default instance
    /// serializes as KwotaA "0.00" and KwotaB "0.00" and nothing else, because KwotaB1 is zero and
    /// the child is null.
    /// </summary>
    public class RZiSPor_B_IV {
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        /// <summary>
        /// Single leaf position, null until assigned.
        /// </summary>
        private KwotyPozycji rZiSPor_B_IV_1Field;
        
        /// <summary>
        /// Decimal accessor for code that computes totals. It has no XML presence of its own.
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
        /// Same element name and namespace as the KwotaA amount in every other section here. Only
        /// the parent element tells them apart in the document.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defin" +
            "icjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                // With KwotaA = 1500m, the element text is "1500.00".
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal f = default(decimal);
                // Only a successful parse overwrites the field. Reading "1 500,00" fails, because
                // an inner space is not allowed by NumberStyles.Number, so the old value stays.
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out f) == true)) {
                    this.kwotaAField = f;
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defin" +
            "icjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                // KwotaB text always has exactly two fractional digits, so 0.1m is written as
                // "0.10".
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal f = default(decimal);
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out f) == true)) {
                    this.kwotaBField = f;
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defin" +
            "icjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal f = default(decimal);
                // On deserialization this runs only when a KwotaB1 element is present. Otherwise
                // the field keeps its default of 0.
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out f) == true)) {
                    this.kwotaB1Field = f;
                }
            }
        }

        /// <summary>
        /// Same zero test as in RZiSPor_H. A B_IV with KwotaB1 = 0.01m still writes "0.01".
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return KwotaB1 != 0;
        }
        
        /// <summary>
        /// Emitted as B_IV_1 when not null, with its content defined by KwotyPozycji.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_IV_1")]
        public KwotyPozycji RZiSPor_B_IV_1 {
            get {
                return this.rZiSPor_B_IV_1Field;
            }
            set {
                this.rZiSPor_B_IV_1Field = value;
            }
        }
    }

    /// <summary>
    /// Section B_VI, shaped like RZiSPor_B_IV but with the child B_VI_1. The classes here share no
    /// base type, so any change to amount handling has to be repeated in each class.
    /// </summary>
    public class RZiSPor_B_VI {
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        private KwotyPozycji rZiSPor_B_VI_1Field;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA {
            get {
                return this.kwotaAField;
            }
            set {
                this.kwotaAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defin" +
            "icjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                // KwotaA = 42m yields "42.00". The decimal's own scale does not matter, since
                // 42.000m yields the same text.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal f = default(decimal);
                // A value read as "42.00" and written back comes out as "42.00" again, so round
                // trips keep the text stable.
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out f) == true)) {
                    this.kwotaAField = f;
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defin" +
            "icjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal f = default(decimal);
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out f) == true)) {
                    this.kwotaBField = f;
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defin" +
            "icjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal f = default(decimal);
                // A KwotaB1 of "0" in the input parses successfully but stores zero, which later
                // hides the element.
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out f) == true)) {
                    this.kwotaB1Field = f;
                }
            }
        }

        /// <summary>
        /// Controls only KwotaB1String. KwotaAString and KwotaBString are written regardless of
        /// value.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return KwotaB1 != 0;
        }
        
        /// <summary>
        /// Leaf position B_VI_1. It is omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_VI_1")]
        public KwotyPozycji RZiSPor_B_VI_1 {
            get {
                return this.rZiSPor_B_VI_1Field;
            }
            set {
                this.rZiSPor_B_VI_1Field = value;
            }
        }
    }

    /// <summary>
    /// Section G_I, holding amounts plus two sub-sections typed RZiSPor_G_I_A and RZiSPor_G_I_B.
    /// Each of those carries its own amounts and one KwotyPozycji child, so the tree has three
    /// levels: G_I, then G_I_A, then G_I_A_1.
    /// </summary>
    public class RZiSPor_G_I {
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        /// <summary>
        /// First sub-section, serialized as G_I_A.
        /// </summary>
        private RZiSPor_G_I_A rZiSPor_G_I_AField;
        
        /// <summary>
        /// Second sub-section, serialized as G_I_B. It is independent of the first, so either, both
        /// or neither may be present.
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defin" +
            "icjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal f = default(decimal);
                // The parsed value replaces any amount previously set through KwotaA, because both
                // properties write kwotaAField.
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out f) == true)) {
                    this.kwotaAField = f;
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defin" +
            "icjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal f = default(decimal);
                // " -3.20 " parses to -3.20 because leading whitespace and a leading sign are both
                // allowed.
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out f) == true)) {
                    this.kwotaBField = f;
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defin" +
            "icjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal f = default(decimal);
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out f) == true)) {
                    this.kwotaB1Field = f;
                }
            }
        }

        /// <summary>
        /// With KwotaB1 = 0, G_I writes KwotaA and KwotaB followed by whichever sub-sections are
        /// set.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return KwotaB1 != 0;
        }
        
        /// <summary>
        /// Typed as a section class rather than KwotyPozycji, so this child carries KwotaA, KwotaB
        /// and KwotaB1 of its own.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("G_I_A")]
        public RZiSPor_G_I_A RZiSPor_G_I_A {
            get {
                return this.rZiSPor_G_I_AField;
            }
            set {
                this.rZiSPor_G_I_AField = value;
            }
        }
        
        /// <summary>
        /// Sibling of G_I_A with the same structure. Its amounts are stored separately and are not
        /// derived from G_I's.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("G_I_B")]
        public RZiSPor_G_I_B RZiSPor_G_I_B {
            get {
                return this.rZiSPor_G_I_BField;
            }
            set {
                this.rZiSPor_G_I_BField = value;
            }
        }
    }

    /// <summary>
    /// Section G_II: three amounts plus the single KwotyPozycji child G_II_J.
    /// </summary>
    public class RZiSPor_G_II {
        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;
        
        /// <summary>
        /// Leaf position G_II_J. It is null until assigned.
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defin" +
            "icjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal f = default(decimal);
                // Accepts "-250.00" and "250.00-" alike, and both store -250.00. Output always
                // puts the sign first, so the second form is rewritten as "-250.00".
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out f) == true)) {
                    this.kwotaAField = f;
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defin" +
            "icjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal f = default(decimal);
                // An empty element yields an empty string, which fails to parse and leaves KwotaB
                // unchanged.
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out f) == true)) {
                    this.kwotaBField = f;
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defin" +
            "icjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal f = default(decimal);
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out f) == true)) {
                    this.kwotaB1Field = f;
                }
            }
        }

        /// <summary>
        /// A negative KwotaB1 is non-zero, so it is written; only exactly zero is dropped.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return KwotaB1 != 0;
        }
        
        /// <summary>
        /// Child element G_II_J, sharing the KwotyPozycji type with the other leaf positions.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("G_II_J")]
        public KwotyPozycji RZiSPor_G_II_J {
            get {
                return this.rZiSPor_G_II_JField;
            }
            set {
                this.rZiSPor_G_II_JField = value;
            }
        }
    }

    /// <summary>
    /// Section H_I, reached through RZiSPor_H.RZiSPor_H_I, with one leaf child H_I_J.
    /// </summary>
    public class RZiSPor_H_I {
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        /// <summary>
        /// Leaf position H_I_J. It is omitted when null.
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defin" +
            "icjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                // Two-place invariant text. For example, 0.5m becomes "0.50".
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal f = default(decimal);
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out f) == true)) {
                    this.kwotaAField = f;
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defin" +
            "icjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal f = default(decimal);
                // "1,000" parses as 1000 because ',' is the invariant group separator, but output
                // never writes the separator, so it comes back as "1000.00".
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out f) == true)) {
                    this.kwotaBField = f;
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defin" +
            "icjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal f = default(decimal);
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out f) == true)) {
                    this.kwotaB1Field = f;
                }
            }
        }

        /// <summary>
        /// Decides for this section alone whether KwotaB1 appears. Parent and child sections make
        /// their own decisions.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return KwotaB1 != 0;
        }
        
        /// <summary>
        /// Child element H_I_J under H_I.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("H_I_J")]
        public KwotyPozycji RZiSPor_H_I_J {
            get {
                return this.rZiSPor_H_I_JField;
            }
            set {
                this.rZiSPor_H_I_JField = value;
            }
        }
    }

    /// <summary>
    /// Section H_II, reached through RZiSPor_H.RZiSPor_H_II, with one leaf child H_II_J.
    /// </summary>
    public class RZiSPor_H_II {
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        /// <summary>
        /// Leaf position H_II_J, null until assigned.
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defin" +
            "icjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal f = default(decimal);
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out f) == true)) {
                    this.kwotaAField = f;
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defin" +
            "icjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                // A KwotaB of 99.999m is written as "100.00", because the format rounds to two
                // places.
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal f = default(decimal);
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out f) == true)) {
                    this.kwotaBField = f;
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defin" +
            "icjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal f = default(decimal);
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out f) == true)) {
                    this.kwotaB1Field = f;
                }
            }
        }

        /// <summary>
        /// Zero check on the stored decimal, whether the value came from the KwotaB1 property or
        /// from parsed XML.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return KwotaB1 != 0;
        }
        
        /// <summary>
        /// Child element H_II_J, emitted only when the reference is set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("H_II_J")]
        public KwotyPozycji RZiSPor_H_II_J {
            get {
                return this.rZiSPor_H_II_JField;
            }
            set {
                this.rZiSPor_H_II_JField = value;
            }
        }
    }

    /// <summary>
    /// Section G_III: three amounts plus the single leaf child G_III_J.
    /// </summary>
    public class RZiSPor_G_III {
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        /// <summary>
        /// Leaf position G_III_J, null until assigned.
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defin" +
            "icjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal f = default(decimal);
                // Assigning through this string setter and then reading KwotaA gives the parsed
                // decimal, since both use one field.
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out f) == true)) {
                    this.kwotaAField = f;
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defin" +
            "icjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal f = default(decimal);
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out f) == true)) {
                    this.kwotaBField = f;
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defin" +
            "icjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal f = default(decimal);
                // A failed parse here keeps whatever KwotaB1 held before, including a non-zero
                // value set earlier in code.
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out f) == true)) {
                    this.kwotaB1Field = f;
                }
            }
        }

        /// <summary>
        /// Returns false for the default instance, so KwotaB1 is absent until a non-zero amount is
        /// set.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return KwotaB1 != 0;
        }
        
        /// <summary>
        /// Child element G_III_J.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("G_III_J")]
        public KwotyPozycji RZiSPor_G_III_J {
            get {
                return this.rZiSPor_G_III_JField;
            }
            set {
                this.rZiSPor_G_III_JField = value;
            }
        }
    }

    /// <summary>
    /// Sub-section G_I_A, second level under RZiSPor_G_I, with one leaf child G_I_A_1.
    /// </summary>
    public class RZiSPor_G_I_A {
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        /// <summary>
        /// Leaf position G_I_A_1, the third level of the G_I tree.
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defin" +
            "icjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal f = default(decimal);
                // Each level of the tree parses its own KwotaA text independently. Nothing here
                // sums or compares amounts between levels.
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out f) == true)) {
                    this.kwotaAField = f;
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defin" +
            "icjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal f = default(decimal);
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out f) == true)) {
                    this.kwotaBField = f;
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defin" +
            "icjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal f = default(decimal);
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out f) == true)) {
                    this.kwotaB1Field = f;
                }
            }
        }

        /// <summary>
        /// Same zero rule as every section class in this namespace.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return KwotaB1 != 0;
        }
        
        /// <summary>
        /// Child element G_I_A_1, omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("G_I_A_1")]
        public KwotyPozycji RZiSPor_G_I_A_1 {
            get {
                return this.rZiSPor_G_I_A_1Field;
            }
            set {
                this.rZiSPor_G_I_A_1Field = value;
            }
        }
    }

    /// <summary>
    /// Sub-section G_I_B, sibling of G_I_A under RZiSPor_G_I, with one leaf child G_I_B_1.
    /// </summary>
    public class RZiSPor_G_I_B {
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        /// <summary>
        /// Leaf position G_I_B_1, null until assigned.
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defin" +
            "icjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal f = default(decimal);
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out f) == true)) {
                    this.kwotaAField = f;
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defin" +
            "icjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                // Two-place invariant formatting, matching the other sections, so -0.5m is written
                // as "-0.50".
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal f = default(decimal);
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out f) == true)) {
                    this.kwotaBField = f;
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defin" +
            "icjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal f = default(decimal);
                // Whitespace-only text fails to parse and leaves KwotaB1 unchanged.
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out f) == true)) {
                    this.kwotaB1Field = f;
                }
            }
        }

        /// <summary>
        /// Returns true for any non-zero KwotaB1, positive or negative.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return KwotaB1 != 0;
        }
        
        /// <summary>
        /// Child element G_I_B_1, the last leaf under G_I_B.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("G_I_B_1")]
        public KwotyPozycji RZiSPor_G_I_B_1 {
            get {
                return this.rZiSPor_G_I_B_1Field;
            }
            set {
                this.rZiSPor_G_I_B_1Field = value;
            }
        }
    }
}
