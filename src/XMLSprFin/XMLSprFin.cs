/*
 * Defines classes that XmlSerializer turns into nested XML elements and reads back from them.
 * RZiSPor is a container for the lettered children A to L, and every other class here is a node
 * that carries three amounts plus its own child elements. Each amount is kept once, in a private
 * decimal field, and exposed twice: as a decimal property marked XmlIgnore for calling code, and
 * as a string property that the serializer maps to the KwotaA, KwotaB or KwotaB1 element in a
 * fixed schema namespace. The string getter always writes two decimal places in the invariant
 * culture. The string setter overwrites the field only when the text parses, and KwotaB1 is left
 * out of the output whenever it is zero.
 */
namespace XMLSprFin {
    /// <summary>
    /// Holds three amounts and one KwotyPozycji child written as J_I_B_1. A new instance starts
    /// with all three amounts at zero and the child null. Serialized as is, it writes KwotaA and
    /// KwotaB as "0.00", writes no KwotaB1, and writes no J_I_B_1 element, because XmlSerializer
    /// skips null reference members that are not marked nullable.
    /// </summary>
    public class RZiSKalk_J_I_B {
        
        /// <summary>
        /// Backing store shared by KwotaA and KwotaAString. Both properties write this one field,
        /// so whichever is set last wins.
        /// </summary>
        private decimal kwotaAField;
        
        /// <summary>
        /// Backing store for KwotaB and KwotaBString. It keeps the scale of whatever decimal was
        /// assigned, but the XML text always shows exactly two places.
        /// </summary>
        private decimal kwotaBField;
        
        /// <summary>
        /// Backing store for KwotaB1. Its value also decides, through ShouldSerializeKwotaB1String,
        /// whether the KwotaB1 element appears at all.
        /// </summary>
        private decimal kwotaB1Field;
        
        /// <summary>
        /// Reference to the child node. It stays null until a caller or the deserializer assigns
        /// one, and the setter stores the reference it is given as is.
        /// </summary>
        private KwotyPozycji rZiSKalk_J_I_B_1Field;

        /// <summary>
        /// Decimal view of the first amount for calling code. XmlIgnore stops the serializer from
        /// writing it a second time beside KwotaAString.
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
        /// Text view of the first amount, which is what the serializer actually maps to the KwotaA
        /// element. The namespace is given explicitly, so this element is qualified with it
        /// whatever namespace the enclosing element uses.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                // The format "0.00" with the invariant culture gives a dot as the separator and no
                // group separators, whatever the thread culture. For example, 1234.5m becomes
                // "1234.50", 1234.567m becomes "1234.57", and -5m becomes "-5.00".
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                // Receives the parsed result, which is copied to the field only once the text is
                // known to be valid.
                decimal temp;
                // NumberStyles.Number accepts surrounding whitespace, a leading or trailing sign,
                // one decimal point and comma group separators, but no exponent, parentheses or
                // currency symbol, so " 1,234.50 " stores 1234.50. When parsing fails, including
                // for null, empty text or a value beyond the range of decimal, the field keeps
                // what it had (zero on a fresh object) and no error reaches the caller.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp)) {
                    this.kwotaAField = temp;
                }
            }
        }

        /// <summary>
        /// Decimal view of the second amount, hidden from XML in the same way as KwotaA.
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
        /// Serialized as KwotaB in the same schema namespace. Unlike KwotaB1, it has no
        /// ShouldSerialize method, so it is always written, as "0.00" when it is zero.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal temp;
                // Same lenient parse as KwotaAString: text such as "abc" leaves the second amount
                // unchanged rather than resetting it to zero.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp)) {
                    this.kwotaBField = temp;
                }
            }
        }

        /// <summary>
        /// Decimal view of the third amount. Setting it to zero is how calling code removes the
        /// KwotaB1 element from the output.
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
        /// Written as KwotaB1 only when ShouldSerializeKwotaB1String returns true. On reading, a
        /// missing KwotaB1 element means this setter is never called, so the amount stays at its
        /// prior value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal temp;
                // A successful parse keeps the scale of the text, so "5" stores 5m and "5.000"
                // stores 5.000m. Both are written back as "5.00".
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp)) {
                    this.kwotaB1Field = temp;
                }
            }
        }

        /// <summary>
        /// XmlSerializer calls this method by naming convention before writing KwotaB1String.
        /// Decimal comparison ignores scale and sign of zero, so 0m, 0.00m and -0m all suppress the
        /// element. By contrast, 0.001m is kept even though it is written as "0.00".
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return KwotaB1 != decimal.Zero;
        }

        /// <summary>
        /// The child is written as J_I_B_1 with no namespace of its own. It therefore takes the
        /// namespace in effect for this type, not the explicit one on the amount elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("J_I_B_1")]
        public KwotyPozycji RZiSKalk_J_I_B_1 {
            get {
                return this.rZiSKalk_J_I_B_1Field;
            }
            set {
                this.rZiSKalk_J_I_B_1Field = value;
            }
        }
    }

    /// <summary>
    /// Same three-amount layout as RZiSKalk_J_I_B, with the child written as K_I_J instead.
    /// </summary>
    public class RZiSKalk_K_I {
        
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        /// <summary>
        /// Child node for K_I_J. When it is null, the element is left out of the output.
        /// </summary>
        private KwotyPozycji rZiSKalk_K_I_JField;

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
        /// Element KwotaA. Reading text and writing it back normalizes it, so "12.5" is written out
        /// as "12.50" and "1,000" as "1000.00".
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal temp;
                // This setter gives no sign of a failed parse. Code that needs to detect bad text
                // has to check it before assigning it here.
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

        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                // Always produces text, since a decimal field can never be null. A fresh object
                // therefore writes "0.00" here.
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal temp;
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

        /// <summary>
        /// KwotaB1 element, left out of the output when the amount is zero.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal temp;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp)) {
                    this.kwotaB1Field = temp;
                }
            }
        }

        /// <summary>
        /// This method's name must match KwotaB1String exactly. If either one is renamed alone, the
        /// convention no longer applies and KwotaB1 would always be written.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return KwotaB1 != decimal.Zero;
        }

        /// <summary>
        /// The element name K_I_J is fixed by the attribute, independent of the property name, so
        /// renaming the property does not change the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("K_I_J")]
        public KwotyPozycji RZiSKalk_K_I_J {
            get {
                return this.rZiSKalk_K_I_JField;
            }
            set {
                this.rZiSKalk_K_I_JField = value;
            }
        }
    }

    /// <summary>
    /// Same layout again, differing only in its child element K_II_J.
    /// </summary>
    public class RZiSKalk_K_II {
        
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        /// <summary>
        /// Child node for K_II_J. It is stored by reference, so later changes to the assigned
        /// object show through this instance.
        /// </summary>
        private KwotyPozycji rZiSKalk_K_II_JField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA {
            get {
                return this.kwotaAField;
            }
            set {
                this.kwotaAField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal temp;
                // A value with more than two decimal places is stored in full. Only the text
                // written back by the getter is rounded.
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

        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                // The same invariant formatting as the other amounts, so the output does not
                // depend on the machine's regional settings.
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal temp;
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

        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal temp;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp)) {
                    this.kwotaB1Field = temp;
                }
            }
        }

        /// <summary>
        /// Returns false for a zero third amount, so a fresh instance never emits KwotaB1.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return KwotaB1 != decimal.Zero;
        }

        /// <summary>
        /// Child element K_II_J, written without an explicit namespace, like the children of the
        /// other node classes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("K_II_J")]
        public KwotyPozycji RZiSKalk_K_II_J {
            get {
                return this.rZiSKalk_K_II_JField;
            }
            set {
                this.rZiSKalk_K_II_JField = value;
            }
        }
    }

    /// <summary>
    /// Top container for the lettered positions. It holds no amounts of its own, only twelve child
    /// references, A to L. Positions C, F, I, J, K and L are KwotyPozycji, while A, B, D, E, G and
    /// H each use their own class.
    /// </summary>
    public class RZiSPor {
        
        /// <summary>
        /// Position A. It is null until assigned, and a null position is omitted on output.
        /// </summary>
        private RZiSPor_A rZiSPor_AField;
        
        private RZiSPor_B rZiSPor_BField;
        
        /// <summary>
        /// Position C is a plain KwotyPozycji, not one of the RZiSPor_ classes used for A, B and D.
        /// </summary>
        private KwotyPozycji rZiSPor_CField;
        
        private RZiSPor_D rZiSPor_DField;
        
        private RZiSPor_E rZiSPor_EField;
        
        /// <summary>
        /// Position F, also a plain KwotyPozycji.
        /// </summary>
        private KwotyPozycji rZiSPor_FField;
        
        private RZiSPor_G rZiSPor_GField;
        
        /// <summary>
        /// Position H, typed RZiSPor_H.
        /// </summary>
        private RZiSPor_H rZiSPor_HField;
        
        private KwotyPozycji rZiSPor_IField;
        
        private KwotyPozycji rZiSPor_JField;
        
        private KwotyPozycji rZiSPor_KField;
        
        private KwotyPozycji rZiSPor_LField;

        /// <summary>
        /// Each position property names its element with a single letter. The RZiSPor_ prefix on
        /// the property names never reaches the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("A")]
        public RZiSPor_A RZiSPor_A {
            get {
                return this.rZiSPor_AField;
            }
            set {
                this.rZiSPor_AField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("B")]
        public RZiSPor_B RZiSPor_B {
            get {
                return this.rZiSPor_BField;
            }
            set {
                this.rZiSPor_BField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("C")]
        public KwotyPozycji RZiSPor_C {
            get {
                return this.rZiSPor_CField;
            }
            set {
                this.rZiSPor_CField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("D")]
        public RZiSPor_D RZiSPor_D {
            get {
                return this.rZiSPor_DField;
            }
            set {
                this.rZiSPor_DField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("E")]
        public RZiSPor_E RZiSPor_E {
            get {
                return this.rZiSPor_EField;
            }
            set {
                this.rZiSPor_EField = value;
            }
        }

        /// <summary>
        /// F is a plain KwotyPozycji child.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("F")]
        public KwotyPozycji RZiSPor_F {
            get {
                return this.rZiSPor_FField;
            }
            set {
                this.rZiSPor_FField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("G")]
        public RZiSPor_G RZiSPor_G {
            get {
                return this.rZiSPor_GField;
            }
            set {
                this.rZiSPor_GField = value;
            }
        }

        /// <summary>
        /// H is the only position here whose class is referenced but not defined in this file.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("H")]
        public RZiSPor_H RZiSPor_H {
            get {
                return this.rZiSPor_HField;
            }
            set {
                this.rZiSPor_HField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("I")]
        public KwotyPozycji RZiSPor_I {
            get {
                return this.rZiSPor_IField;
            }
            set {
                this.rZiSPor_IField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("J")]
        public KwotyPozycji RZiSPor_J {
            get {
                return this.rZiSPor_JField;
            }
            set {
                this.rZiSPor_JField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("K")]
        public KwotyPozycji RZiSPor_K {
            get {
                return this.rZiSPor_KField;
            }
            set {
                this.rZiSPor_KField = value;
            }
        }

        /// <summary>
        /// L is the last position. None of the twelve positions has a ShouldSerialize method, so
        /// only a null reference keeps one out of the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("L")]
        public KwotyPozycji RZiSPor_L {
            get {
                return this.rZiSPor_LField;
            }
            set {
                this.rZiSPor_LField = value;
            }
        }
    }

    /// <summary>
    /// Position A: the three amounts, followed by five KwotyPozycji children, A_J and then A_I to
    /// A_IV.
    /// </summary>
    public class RZiSPor_A {
        
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        /// <summary>
        /// A_J is declared ahead of A_I to A_IV, both in the fields and in the properties.
        /// </summary>
        private KwotyPozycji rZiSPor_A_JField;
        
        private KwotyPozycji rZiSPor_A_IField;
        
        private KwotyPozycji rZiSPor_A_IIField;
        
        private KwotyPozycji rZiSPor_A_IIIField;
        
        private KwotyPozycji rZiSPor_A_IVField;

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
        /// KwotaA of position A, written in the explicit schema namespace just like the nodes'
        /// amounts.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal temp;
                // Negative numbers in accounting style, such as "(100)", are not accepted by
                // NumberStyles.Number, so such text leaves the amount unchanged.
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

        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal temp;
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

        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                // The rounding is done only in the string: for example, a stored 2.499m is written
                // as "2.50", and after a read back the field holds 2.50m.
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal temp;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp)) {
                    this.kwotaB1Field = temp;
                }
            }
        }

        /// <summary>
        /// Returns true for any nonzero amount, negative ones included, so -3m is written as
        /// "-3.00".
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return KwotaB1 != decimal.Zero;
        }

        /// <summary>
        /// Child A_J, written under this name regardless of the property name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("A_J")]
        public KwotyPozycji RZiSPor_A_J {
            get {
                return this.rZiSPor_A_JField;
            }
            set {
                this.rZiSPor_A_JField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("A_I")]
        public KwotyPozycji RZiSPor_A_I {
            get {
                return this.rZiSPor_A_IField;
            }
            set {
                this.rZiSPor_A_IField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("A_II")]
        public KwotyPozycji RZiSPor_A_II {
            get {
                return this.rZiSPor_A_IIField;
            }
            set {
                this.rZiSPor_A_IIField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("A_III")]
        public KwotyPozycji RZiSPor_A_III {
            get {
                return this.rZiSPor_A_IIIField;
            }
            set {
                this.rZiSPor_A_IIIField = value;
            }
        }

        /// <summary>
        /// A_IV is the last child of position A.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("A_IV")]
        public KwotyPozycji RZiSPor_A_IV {
            get {
                return this.rZiSPor_A_IVField;
            }
            set {
                this.rZiSPor_A_IVField = value;
            }
        }
    }

    /// <summary>
    /// Position B: the three amounts and eight children, B_I to B_VIII. B_IV and B_VI use their own
    /// classes, and the rest use KwotyPozycji.
    /// </summary>
    public class RZiSPor_B {
        
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        private KwotyPozycji rZiSPor_B_IField;
        
        private KwotyPozycji rZiSPor_B_IIField;
        
        private KwotyPozycji rZiSPor_B_IIIField;
        
        /// <summary>
        /// B_IV is typed RZiSPor_B_IV rather than KwotyPozycji, so it can carry whatever that class
        /// defines.
        /// </summary>
        private RZiSPor_B_IV rZiSPor_B_IVField;
        
        private KwotyPozycji rZiSPor_B_VField;
        
        /// <summary>
        /// B_VI is likewise typed RZiSPor_B_VI rather than KwotyPozycji.
        /// </summary>
        private RZiSPor_B_VI rZiSPor_B_VIField;
        
        private KwotyPozycji rZiSPor_B_VIIField;
        
        private KwotyPozycji rZiSPor_B_VIIIField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA {
            get {
                return this.kwotaAField;
            }
            set {
                this.kwotaAField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal temp;
                // Whitespace-only text fails to parse, so it leaves the first amount of position B
                // unchanged.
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

        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal temp;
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

        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                // The formatted text always has at least one digit before the point, so 0.5m is
                // written as "0.50", not ".50".
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal temp;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp)) {
                    this.kwotaB1Field = temp;
                }
            }
        }

        /// <summary>
        /// Zero check for the third amount of position B. A zero amount means no KwotaB1 element
        /// for this position.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return KwotaB1 != decimal.Zero;
        }

        [System.Xml.Serialization.XmlElementAttribute("B_I")]
        public KwotyPozycji RZiSPor_B_I {
            get {
                return this.rZiSPor_B_IField;
            }
            set {
                this.rZiSPor_B_IField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("B_II")]
        public KwotyPozycji RZiSPor_B_II {
            get {
                return this.rZiSPor_B_IIField;
            }
            set {
                this.rZiSPor_B_IIField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("B_III")]
        public KwotyPozycji RZiSPor_B_III {
            get {
                return this.rZiSPor_B_IIIField;
            }
            set {
                this.rZiSPor_B_IIIField = value;
            }
        }

        /// <summary>
        /// Child B_IV, holding the RZiSPor_B_IV node. It is null unless assigned.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_IV")]
        public RZiSPor_B_IV RZiSPor_B_IV {
            get {
                return this.rZiSPor_B_IVField;
            }
            set {
                this.rZiSPor_B_IVField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("B_V")]
        public KwotyPozycji RZiSPor_B_V {
            get {
                return this.rZiSPor_B_VField;
            }
            set {
                this.rZiSPor_B_VField = value;
            }
        }

        /// <summary>
        /// Child B_VI, holding the RZiSPor_B_VI node. It is null unless assigned.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_VI")]
        public RZiSPor_B_VI RZiSPor_B_VI {
            get {
                return this.rZiSPor_B_VIField;
            }
            set {
                this.rZiSPor_B_VIField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("B_VII")]
        public KwotyPozycji RZiSPor_B_VII {
            get {
                return this.rZiSPor_B_VIIField;
            }
            set {
                this.rZiSPor_B_VIIField = value;
            }
        }

        /// <summary>
        /// B_VIII is the last child of position B.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_VIII")]
        public KwotyPozycji RZiSPor_B_VIII {
            get {
                return this.rZiSPor_B_VIIIField;
            }
            set {
                this.rZiSPor_B_VIIIField = value;
            }
        }
    }

    /// <summary>
    /// Position D: three amounts plus four KwotyPozycji children, D_I to D_IV.
    /// </summary>
    public class RZiSPor_D {
        
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        private KwotyPozycji rZiSPor_D_IField;
        
        private KwotyPozycji rZiSPor_D_IIField;
        
        private KwotyPozycji rZiSPor_D_IIIField;
        
        private KwotyPozycji rZiSPor_D_IVField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA {
            get {
                return this.kwotaAField;
            }
            set {
                this.kwotaAField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                // For example, a KwotaA of 100m is written as "100.00" and 0.1m as "0.10".
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal temp;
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

        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal temp;
                // A trailing sign is allowed, so "250-" stores -250 as the second amount.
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

        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal temp;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp)) {
                    this.kwotaB1Field = temp;
                }
            }
        }

        /// <summary>
        /// The check uses the decimal property, not the text, so whether KwotaB1 is written does
        /// not depend on how it would be formatted.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return KwotaB1 != decimal.Zero;
        }

        /// <summary>
        /// Child D_I. Its setter stores the reference passed in without copying it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("D_I")]
        public KwotyPozycji RZiSPor_D_I {
            get {
                return this.rZiSPor_D_IField;
            }
            set {
                this.rZiSPor_D_IField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("D_II")]
        public KwotyPozycji RZiSPor_D_II {
            get {
                return this.rZiSPor_D_IIField;
            }
            set {
                this.rZiSPor_D_IIField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("D_III")]
        public KwotyPozycji RZiSPor_D_III {
            get {
                return this.rZiSPor_D_IIIField;
            }
            set {
                this.rZiSPor_D_IIIField = value;
            }
        }

        /// <summary>
        /// D_IV is the last child of position D.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("D_IV")]
        public KwotyPozycji RZiSPor_D_IV {
            get {
                return this.rZiSPor_D_IVField;
            }
            set {
                this.rZiSPor_D_IVField = value;
            }
        }
    }

    /// <summary>
    /// Position E: three amounts and three KwotyPozycji children, E_I to E_III.
    /// </summary>
    public class RZiSPor_E {
        
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        private KwotyPozycji rZiSPor_E_IField;
        
        private KwotyPozycji rZiSPor_E_IIField;
        
        private KwotyPozycji rZiSPor_E_IIIField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA {
            get {
                return this.kwotaAField;
            }
            set {
                this.kwotaAField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal temp;
                // Values above decimal.MaxValue make TryParse return false, so the previous amount
                // stays in place.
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

        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal temp;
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

        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal temp;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp)) {
                    this.kwotaB1Field = temp;
                }
            }
        }

        /// <summary>
        /// Zero check for position E. Once deserialized text has set KwotaB1 to a nonzero value,
        /// the element is written again on output.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return KwotaB1 != decimal.Zero;
        }

        /// <summary>
        /// Child E_I. Like every child here, it is omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("E_I")]
        public KwotyPozycji RZiSPor_E_I {
            get {
                return this.rZiSPor_E_IField;
            }
            set {
                this.rZiSPor_E_IField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("E_II")]
        public KwotyPozycji RZiSPor_E_II {
            get {
                return this.rZiSPor_E_IIField;
            }
            set {
                this.rZiSPor_E_IIField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("E_III")]
        public KwotyPozycji RZiSPor_E_III {
            get {
                return this.rZiSPor_E_IIIField;
            }
            set {
                this.rZiSPor_E_IIIField = value;
            }
        }
    }

    /// <summary>
    /// Position G: three amounts, three children G_I to G_III of their own classes, then two
    /// KwotyPozycji children, G_IV and G_V.
    /// </summary>
    public class RZiSPor_G {
        
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        /// <summary>
        /// G_I, G_II and G_III each have their own class rather than KwotyPozycji.
        /// </summary>
        private RZiSPor_G_I rZiSPor_G_IField;
        
        private RZiSPor_G_II rZiSPor_G_IIField;
        
        private RZiSPor_G_III rZiSPor_G_IIIField;
        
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

        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                // Same two-place invariant formatting as the other amounts, so -0.5m is written as
                // "-0.50".
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal temp;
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

        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal temp;
                // A leading plus sign is accepted, so "+12.30" stores 12.30 as the second amount.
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

        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal temp;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out temp)) {
                    this.kwotaB1Field = temp;
                }
            }
        }

        /// <summary>
        /// Zero check for position G, which decides whether KwotaB1 appears for it.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return KwotaB1 != decimal.Zero;
        }

        /// <summary>
        /// Child G_I, holding the RZiSPor_G_I node. A null value leaves it out of the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("G_I")]
        public RZiSPor_G_I RZiSPor_G_I {
            get {
                return this.rZiSPor_G_IField;
            }
            set {
                this.rZiSPor_G_IField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("G_II")]
        public RZiSPor_G_II RZiSPor_G_II {
            get {
                return this.rZiSPor_G_IIField;
            }
            set {
                this.rZiSPor_G_IIField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("G_III")]
        public RZiSPor_G_III RZiSPor_G_III {
            get {
                return this.rZiSPor_G_IIIField;
            }
            set {
                this.rZiSPor_G_IIIField = value;
            }
        }

        /// <summary>
        /// G_IV and G_V are plain KwotyPozycji children, unlike G_I to G_III.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("G_IV")]
        public KwotyPozycji RZiSPor_G_IV {
            get {
                return this.rZiSPor_G_IVField;
            }
            set {
                this.rZiSPor_G_IVField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("G_V")]
        public KwotyPozycji RZiSPor_G_V {
            get {
                return this.rZiSPor_G_VField;
            }
            set {
                this.rZiSPor_G_VField = value;
            }
        }
    }
}
