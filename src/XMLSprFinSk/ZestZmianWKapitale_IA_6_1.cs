/*
 * Describes the position nested in IA_6 as IA_6_1, with the same three amounts and three detail
 * lists as its parent. Its two children, IA_6_1_A and IA_6_1_B, are plain KwotyPozycji values
 * rather than deeper position classes. Decimal properties serve code, and their string twins read
 * and write the XML text in invariant two-decimal form through the same fields. KwotaB1 drops out
 * of the output when it is zero.
 */
namespace XMLSprFinSk { 
    using System.Xml.Serialization;
    /// <remarks/>
    public class ZestZmianWKapitale_IA_6_1 {
        /// <summary>
        /// Backing value for both KwotaA and KwotaAString, initially 0.
        /// </summary>
        private decimal KwotaAField;
        private decimal KwotaBField;
        /// <summary>
        /// Controls the presence of the KwotaB1 element, which is written only while this field is
        /// non-zero.
        /// </summary>
        private decimal KwotaB1Field;
        private System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1Field;
        /// <summary>
        /// Stored under a longer field name, but serialized as IA_6_1_A after the property.
        /// </summary>
        private XMLSprFinSk.KwotyPozycji ZestZmianWKapitale_IA_6_1_AField;
        private System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2Field;
        /// <summary>
        /// Second plain child, placed between the second and third detail lists.
        /// </summary>
        private XMLSprFinSk.KwotyPozycji ZestZmianWKapitale_IA_6_1_BField;
        private System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3Field;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA {
            get {
                // Not serialized directly, because XmlIgnore leaves the element to KwotaAString.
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
                // Fixed two-decimal output with a dot, for example 45.6m as "45.60" and -0.1m as
                // "-0.10".
                return this.KwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal dek = default(decimal);
                // Reads the element text with invariant rules, so a value such as "12,50", written
                // with a comma as the decimal mark, is not read as 12.5. A string that does not
                // parse at all, such as "abc", leaves the field unchanged.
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
                // Same lenient parse. Bad input is ignored rather than reported, so a misformatted
                // KwotaB keeps its prior value.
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
                // Formats even a zero value, and omission is handled separately by
                // ShouldSerializeKwotaB1String.
                return this.KwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal dek = default(decimal);
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out dek)) this.KwotaB1Field = dek;
            }
        }

        /// <summary>
        /// Called by XmlSerializer before it writes KwotaB1String. A value of 0 means the element
        /// is skipped, and any non-zero value, even 0.004m, is written.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() { return KwotaB1 != 0; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
            get {
                // Each item becomes a PozycjaUszczegolawiajaca_1 element directly under this
                // position, and a null list emits nothing.
                return this.PozycjaUszczegolawiajaca_1Field;
            }
            set {
                this.PozycjaUszczegolawiajaca_1Field = value;
            }
        }

        /// <remarks/>
        public XMLSprFinSk.KwotyPozycji IA_6_1_A {
            get {
                // Null leaves the IA_6_1_A element out.
                return this.ZestZmianWKapitale_IA_6_1_AField;
            }
            set {
                this.ZestZmianWKapitale_IA_6_1_AField = value;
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
        public XMLSprFinSk.KwotyPozycji IA_6_1_B {
            get {
                // Null leaves the IA_6_1_B element out.
                return this.ZestZmianWKapitale_IA_6_1_BField;
            }
            set {
                this.ZestZmianWKapitale_IA_6_1_BField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
            get {
                // Final member, so its items close the serialized position.
                return this.PozycjaUszczegolawiajaca_3Field;
            }
            set {
                this.PozycjaUszczegolawiajaca_3Field = value;
            }
        }
    }
}
