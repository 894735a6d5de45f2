/*
 * Holds one statement position as objects that XmlSerializer turns into XML and back. The position
 * has three decimal amounts, three lists of detail items and two nested positions. Each amount
 * sits in one decimal field that two properties share. The decimal property is hidden from the
 * serializer. The string property writes and reads the element text in a fixed two-decimal
 * invariant format. KwotaB1 is left out of the output when it is zero, and the lists and nested
 * positions follow the amounts in the order the properties are declared.
 */
namespace XMLSprFinSk {
    using System.Xml.Serialization;
    /// <remarks/>
    public class ZestZmianWKapitale_IA_5_1 {
        /// <summary>
        /// Backing store shared by KwotaA and KwotaAString, so a value set through either property
        /// is seen by the other. A new instance starts at 0.
        /// </summary>
        private decimal KwotaAField;
        private decimal KwotaBField;
        /// <summary>
        /// Stays 0 unless set, and 0 is the value that keeps the KwotaB1 element out of the output.
        /// </summary>
        private decimal KwotaB1Field;
        /// <summary>
        /// Null by default, and a null list produces no elements at all on output.
        /// </summary>
        private System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1Field;
        private XMLSprFinSk.KwotyPozycji ZestZmianWKapitale_IA_5_1_AField;
        private System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2Field;
        private XMLSprFinSk.ZestZmianWKapitale_IA_5_1_B ZestZmianWKapitale_IA_5_1_BField;
        private System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3Field;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA {
            get {
                // XmlIgnore on this property means the amount reaches the XML only once, through
                // KwotaAString.
                return this.KwotaAField;
            }
            set {
                this.KwotaAField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Def" +
            "inicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                // Formats to exactly two decimals with a dot and no group separators, so 12.3456m
                // gives "12.35" and -7m gives "-7.00", whatever the current culture is.
                return this.KwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal dek = default(decimal);
                // Parses with invariant rules. NumberStyles.Number accepts surrounding spaces, a
                // sign, a dot and comma group separators but no exponent, so " 1,234.50 " yields
                // 1234.50. A null or unparsable string such as "1e3" leaves the field at its
                // previous value instead of throwing.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out dek)) this.KwotaAField = dek;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB {
            get {
                return this.KwotaBField;
            }
            set {
                this.KwotaBField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Def" +
            "inicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.KwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal dek = default(decimal);
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out dek)) this.KwotaBField = dek;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB1 {
            get {
                return this.KwotaB1Field;
            }
            set {
                this.KwotaB1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Def" +
            "inicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.KwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal dek = default(decimal);
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out dek)) this.KwotaB1Field = dek;
            }
        }

        /// <summary>
        /// XmlSerializer finds this method by its name and writes KwotaB1String only when it
        /// returns true. The test is on the raw decimal, so 0.004m is still written, as "0.00".
        /// When reading, an absent element leaves the field at 0.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() { return KwotaB1 != 0; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
            get {
                // Because XmlElement is on a list and there is no XmlArray, each item becomes its
                // own PozycjaUszczegolawiajaca_1 element directly under this position, with no
                // wrapper element.
                return this.PozycjaUszczegolawiajaca_1Field;
            }
            set {
                this.PozycjaUszczegolawiajaca_1Field = value;
            }
        }

        /// <remarks/>
        public XMLSprFinSk.KwotyPozycji IA_5_1_A {
            get {
                // With no attribute here, the element is named IA_5_1_A after the property, not
                // after the field, and a null value is left out.
                return this.ZestZmianWKapitale_IA_5_1_AField;
            }
            set {
                this.ZestZmianWKapitale_IA_5_1_AField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
            get {
                return this.PozycjaUszczegolawiajaca_2Field;
            }
            set {
                this.PozycjaUszczegolawiajaca_2Field = value;
            }
        }

        /// <remarks/>
        public XMLSprFinSk.ZestZmianWKapitale_IA_5_1_B IA_5_1_B {
            get {
                // Nested position with its own amounts and detail lists, written as an IA_5_1_B
                // element between the second and third detail lists.
                return this.ZestZmianWKapitale_IA_5_1_BField;
            }
            set {
                this.ZestZmianWKapitale_IA_5_1_BField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
            get {
                return this.PozycjaUszczegolawiajaca_3Field;
            }
            set {
                this.PozycjaUszczegolawiajaca_3Field = value;
            }
        }
    }
}
