/*
 * Describes a liabilities sub-position for XmlSerializer, made of three amounts and five flat
 * sub-items, A through E. The sub-items alternate with six detail lists, so the output starts and
 * ends with a list. Each amount is one decimal field reached through two properties: code uses the
 * decimal one, which carries XmlIgnore, and the serializer uses the string one. The string one
 * formats the amount with two decimals in invariant culture and keeps the old value when input
 * does not parse. Null sub-items and null or empty lists are left out, as is KwotaB1 while it is
 * zero.
 */
namespace XMLSprFinSk {
    /// <summary>
    /// Holds amounts and detail items only; unlike the types above it, it contains no further
    /// nested position types.
    /// </summary>
    public class Pasywa_D_II_3 {
        
        /// <summary>
        /// Starts at 0 and changes through either KwotaA or KwotaAString.
        /// </summary>
        private decimal kwotaAField;

        private decimal kwotaBField;

        /// <summary>
        /// Zero is the value that suppresses the KwotaB1 element, so a zero set on purpose and an
        /// unset value look the same in the XML.
        /// </summary>
        private decimal kwotaB1Field;

        /// <summary>
        /// Lists stay null until assigned. During reading, the serializer creates each list when
        /// its first element appears and adds further matching elements to it.
        /// </summary>
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;

        private KwotyPozycji pasywa_D_II_3_AField;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;

        private KwotyPozycji pasywa_D_II_3_BField;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;

        private KwotyPozycji pasywa_D_II_3_CField;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_4field;

        private KwotyPozycji pasywa_D_II_3_DField;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_5field;

        private KwotyPozycji pasywa_D_II_3_EField;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_6field;

        /// <summary>
        /// The decimal view for code. XmlIgnore keeps it from becoming a second KwotaA element next
        /// to the string property.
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                // The "0.00" custom format rounds to two places and pads: 10m gives "10.00",
                // 0.125m gives a two-decimal text, and 99.999m gives "100.00".
                return this.kwotaAField.ToString("0.00",System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal r;
                r = default(decimal);
                // An empty or missing value makes TryParse return false, so an empty KwotaA
                // element does not reset the amount; it stays whatever it held before.
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out r) == true)) {
                    this.kwotaAField = r;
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00",System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal r;
                r = default(decimal);
                // Parses the same way as KwotaA, so spaces around the number and a leading or
                // trailing sign are accepted.
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out r) == true)) {
                    this.kwotaBField = r;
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00",System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal r;
                r = default(decimal);
                // Writing "0" or "0.00" here sets the amount to zero, which then makes
                // ShouldSerializeKwotaB1String return false on the next write.
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out r) == true)) {
                    this.kwotaB1Field = r;
                }
            }
        }
        
        /// <summary>
        /// XmlSerializer's ShouldSerialize pattern: the suffix matches the string property, not the
        /// decimal one, because the string property is the member the serializer writes.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return KwotaB1 != 0;
        }
        
        /// <summary>
        /// Detail entries before sub-item A. Each one is serialized as its own
        /// PozycjaUszczegolawiajaca_1 element.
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
        /// The first of five KwotyPozycji sub-items. With no attribute, the element name is the
        /// property name, and a null value writes nothing.
        /// </summary>
        public KwotyPozycji Pasywa_D_II_3_A {
            get {
                return this.pasywa_D_II_3_AField;
            }
            set {
                this.pasywa_D_II_3_AField = value;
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
        /// Second sub-item. It sits between the second and third detail lists in the output.
        /// </summary>
        public KwotyPozycji Pasywa_D_II_3_B {
            get {
                return this.pasywa_D_II_3_BField;
            }
            set {
                this.pasywa_D_II_3_BField = value;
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
        /// Third sub-item. It follows the same null-omission rule as the rest.
        /// </summary>
        public KwotyPozycji Pasywa_D_II_3_C {
            get {
                return this.pasywa_D_II_3_CField;
            }
            set {
                this.pasywa_D_II_3_CField = value;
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
        /// Fourth sub-item, preceded by PozycjaUszczegolawiajaca_4.
        /// </summary>
        public KwotyPozycji Pasywa_D_II_3_D {
            get {
                return this.pasywa_D_II_3_DField;
            }
            set {
                this.pasywa_D_II_3_DField = value;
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
        /// Fifth and last sub-item. It is followed only by the sixth detail list.
        /// </summary>
        public KwotyPozycji Pasywa_D_II_3_E {
            get {
                return this.pasywa_D_II_3_EField;
            }
            set {
                this.pasywa_D_II_3_EField = value;
            }
        }
        
        /// <summary>
        /// Closing list. Its element name carries the suffix _6 because this type has six such
        /// lists, while the others shown have three or four.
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
    }
}
