/*
 * Models the largest position in this group for XmlSerializer. It has three amounts, then eight
 * detail lists alternating with seven nested positions, IA_8_1 to IA_8_7. Four of the nested
 * positions are position classes of their own, with their own amounts and children. The other
 * three are plain KwotyPozycji values. As in the other positions, each amount is one decimal field
 * behind a decimal property for code and a string property that the serializer writes and reads in
 * a two-decimal invariant form, and KwotaB1 appears only when it is not zero.
 */
namespace XMLSprFinSk { 
    using System.Xml.Serialization;
    /// <remarks/>
    public class ZestZmianWKapitale_IA_8 {
        /// <summary>
        /// Shared by KwotaA and KwotaAString, starting at 0.
        /// </summary>
        private decimal KwotaAField;
        private decimal KwotaBField;
        /// <summary>
        /// Non-zero values only are written out, because ShouldSerializeKwotaB1String checks this
        /// field through KwotaB1.
        /// </summary>
        private decimal KwotaB1Field;
        /// <summary>
        /// Detail lists one to eight sit between the nested positions. Each list is null until
        /// assigned, and a null list produces no elements.
        /// </summary>
        private System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1Field;
        /// <summary>
        /// Nested position of its own class, written as IA_8_1.
        /// </summary>
        private XMLSprFinSk.ZestZmianWKapitale_IA_8_1 ZestZmianWKapitale_IA_8_1Field;
        private System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2Field;
        /// <summary>
        /// Nested position class written as IA_8_2.
        /// </summary>
        private XMLSprFinSk.ZestZmianWKapitale_IA_8_2 ZestZmianWKapitale_IA_8_2Field;
        private System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3Field;
        /// <summary>
        /// Plain child written as IA_8_3.
        /// </summary>
        private XMLSprFinSk.KwotyPozycji ZestZmianWKapitale_IA_8_3Field;
        private System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4Field;
        /// <summary>
        /// Nested position class written as IA_8_4.
        /// </summary>
        private XMLSprFinSk.ZestZmianWKapitale_IA_8_4 ZestZmianWKapitale_IA_8_4Field;
        private System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5Field;
        /// <summary>
        /// Nested position class written as IA_8_5.
        /// </summary>
        private XMLSprFinSk.ZestZmianWKapitale_IA_8_5 ZestZmianWKapitale_IA_8_5Field;
        private System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_6Field;
        /// <summary>
        /// Plain child written as IA_8_6.
        /// </summary>
        private XMLSprFinSk.KwotyPozycji ZestZmianWKapitale_IA_8_6Field;
        private System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_7Field;
        /// <summary>
        /// Plain child written as IA_8_7, the last nested element before the eighth list.
        /// </summary>
        private XMLSprFinSk.KwotyPozycji ZestZmianWKapitale_IA_8_7Field;
        private System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_8Field;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA {
            get {
                // The serializer ignores this property, so code can read and write the amount as a
                // decimal without it appearing twice in the XML.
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
                // Two decimal places with a dot, so 1234567.891m gives "1234567.89", with no
                // thousands separator added.
                return this.KwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal dek = default(decimal);
                // NumberStyles.Number with the invariant culture accepts "+15" and " 15.00 " as 15
                // but rejects "15e2" and "€15". In those cases the field keeps what it held
                // before.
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
                // Same fixed format as the other amounts, so 100m is written as "100.00".
                return this.KwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal dek = default(decimal);
                // An unparsable KwotaB text is silently dropped, and the field keeps its earlier
                // value, which is 0 on a freshly created object.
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
                // Still formats zero as "0.00". Whether the element appears depends only on the
                // method below.
                return this.KwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal dek = default(decimal);
                // Null input, which TryParse rejects, also leaves KwotaB1 unchanged.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out dek)) this.KwotaB1Field = dek;
            }
        }

        /// <summary>
        /// XmlSerializer calls this method by naming convention and omits KwotaB1 when it is
        /// exactly zero. 0.003m is therefore still written, and it appears as "0.00".
        /// </summary>
        public bool ShouldSerializeKwotaB1String() { return KwotaB1 != 0; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
            get {
                // Each item is its own PozycjaUszczegolawiajaca_1 element placed straight under
                // this position.
                return this.PozycjaUszczegolawiajaca_1Field;
            }
            set {
                this.PozycjaUszczegolawiajaca_1Field = value;
            }
        }

        /// <remarks/>
        public XMLSprFinSk.ZestZmianWKapitale_IA_8_1 IA_8_1 {
            get {
                // Written as IA_8_1 after the first detail list, and omitted when null.
                return this.ZestZmianWKapitale_IA_8_1Field;
            }
            set {
                this.ZestZmianWKapitale_IA_8_1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
            get {
                // Items appear between IA_8_1 and IA_8_2.
                return this.PozycjaUszczegolawiajaca_2Field;
            }
            set {
                this.PozycjaUszczegolawiajaca_2Field = value;
            }
        }

        /// <remarks/>
        public XMLSprFinSk.ZestZmianWKapitale_IA_8_2 IA_8_2 {
            get {
                // A nested position class, serialized recursively with its own amounts and lists.
                return this.ZestZmianWKapitale_IA_8_2Field;
            }
            set {
                this.ZestZmianWKapitale_IA_8_2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
            get {
                // Items sit between IA_8_2 and IA_8_3.
                return this.PozycjaUszczegolawiajaca_3Field;
            }
            set {
                this.PozycjaUszczegolawiajaca_3Field = value;
            }
        }

        /// <remarks/>
        public XMLSprFinSk.KwotyPozycji IA_8_3 {
            get {
                // A plain KwotyPozycji child, and a null value is not written.
                return this.ZestZmianWKapitale_IA_8_3Field;
            }
            set {
                this.ZestZmianWKapitale_IA_8_3Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 {
            get {
                // Items sit between IA_8_3 and IA_8_4.
                return this.PozycjaUszczegolawiajaca_4Field;
            }
            set {
                this.PozycjaUszczegolawiajaca_4Field = value;
            }
        }

        /// <remarks/>
        public XMLSprFinSk.ZestZmianWKapitale_IA_8_4 IA_8_4 {
            get {
                // A nested position class, and a null value leaves out the whole subtree.
                return this.ZestZmianWKapitale_IA_8_4Field;
            }
            set {
                this.ZestZmianWKapitale_IA_8_4Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
        public System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 {
            get {
                // Items sit between IA_8_4 and IA_8_5.
                return this.PozycjaUszczegolawiajaca_5Field;
            }
            set {
                this.PozycjaUszczegolawiajaca_5Field = value;
            }
        }

        /// <remarks/>
        public XMLSprFinSk.ZestZmianWKapitale_IA_8_5 IA_8_5 {
            get {
                // A nested position class written as IA_8_5.
                return this.ZestZmianWKapitale_IA_8_5Field;
            }
            set {
                this.ZestZmianWKapitale_IA_8_5Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_6")]
        public System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_6 {
            get {
                // Items sit between IA_8_5 and IA_8_6.
                return this.PozycjaUszczegolawiajaca_6Field;
            }
            set {
                this.PozycjaUszczegolawiajaca_6Field = value;
            }
        }

        /// <remarks/>
        public XMLSprFinSk.KwotyPozycji IA_8_6 {
            get {
                // Plain child named IA_8_6 in the XML after the property, not after its field.
                return this.ZestZmianWKapitale_IA_8_6Field;
            }
            set {
                this.ZestZmianWKapitale_IA_8_6Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_7")]
        public System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_7 {
            get {
                // Items sit between IA_8_6 and IA_8_7.
                return this.PozycjaUszczegolawiajaca_7Field;
            }
            set {
                this.PozycjaUszczegolawiajaca_7Field = value;
            }
        }

        /// <remarks/>
        public XMLSprFinSk.KwotyPozycji IA_8_7 {
            get {
                // The last nested child, and a null value omits it.
                return this.ZestZmianWKapitale_IA_8_7Field;
            }
            set {
                this.ZestZmianWKapitale_IA_8_7Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_8")]
        public System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_8 {
            get {
                // Declared last, so these items end the serialized position.
                return this.PozycjaUszczegolawiajaca_8Field;
            }
            set {
                this.PozycjaUszczegolawiajaca_8Field = value;
            }
        }
    }
}
