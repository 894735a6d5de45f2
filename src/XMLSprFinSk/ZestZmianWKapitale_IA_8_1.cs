/*
 * Describes the position nested in IA_8 as IA_8_1, with three amounts, two plain KwotyPozycji
 * children and three detail lists around them. Code uses the decimal amount properties. The
 * serializer uses their string twins, which share the same fields and write the amounts as
 * invariant two-decimal text. KwotaB1 is omitted from the XML while it is zero.
 */
namespace XMLSprFinSk { 
    using System.Xml.Serialization;
    /// <remarks/>
    public class ZestZmianWKapitale_IA_8_1 {
        /// <summary>
        /// One field behind KwotaA and KwotaAString, so both views always agree.
        /// </summary>
        private decimal KwotaAField;
        private decimal KwotaBField;
        /// <summary>
        /// Left at 0, this keeps the KwotaB1 element out of the serialized output.
        /// </summary>
        private decimal KwotaB1Field;
        private System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1Field;
        /// <summary>
        /// Serialized under the property name IA_8_1_1, not the field name.
        /// </summary>
        private XMLSprFinSk.KwotyPozycji ZestZmianWKapitale_IA_8_1_1Field;
        private System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2Field;
        /// <summary>
        /// Serialized as IA_8_1_2, between the second and third detail lists.
        /// </summary>
        private XMLSprFinSk.KwotyPozycji ZestZmianWKapitale_IA_8_1_2Field;
        private System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3Field;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA {
            get {
                // Excluded by XmlIgnore, and KwotaAString writes the value instead.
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
                // Always two decimals with a dot, for example 8m as "8.00" and 8.125m rounded to
                // two places.
                return this.KwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal dek = default(decimal);
                // Only text in invariant number form is accepted. "8.50" becomes 8.50, while
                // "8,50" is read with the comma as a group separator and does not give 8.5. Text
                // that cannot be parsed leaves the old value in place.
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
                // Same two-decimal invariant output, so the text does not change with the thread
                // culture.
                return this.KwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal dek = default(decimal);
                // A failed parse is ignored without an error, and KwotaB keeps its value.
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
                // Produces text even for zero, and omission is handled by
                // ShouldSerializeKwotaB1String.
                return this.KwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal dek = default(decimal);
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out dek)) this.KwotaB1Field = dek;
            }
        }

        /// <summary>
        /// Makes XmlSerializer skip KwotaB1 when it is exactly 0. A tiny non-zero amount such as
        /// 0.001m is still written, as "0.00".
        /// </summary>
        public bool ShouldSerializeKwotaB1String() { return KwotaB1 != 0; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
            get {
                // Written as repeated PozycjaUszczegolawiajaca_1 elements with no wrapper, and
                // nothing is written when the list is null.
                return this.PozycjaUszczegolawiajaca_1Field;
            }
            set {
                this.PozycjaUszczegolawiajaca_1Field = value;
            }
        }

        /// <remarks/>
        public XMLSprFinSk.KwotyPozycji IA_8_1_1 {
            get {
                // A null child is omitted from the output.
                return this.ZestZmianWKapitale_IA_8_1_1Field;
            }
            set {
                this.ZestZmianWKapitale_IA_8_1_1Field = value;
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
        public XMLSprFinSk.KwotyPozycji IA_8_1_2 {
            get {
                // A null child is omitted from the output.
                return this.ZestZmianWKapitale_IA_8_1_2Field;
            }
            set {
                this.ZestZmianWKapitale_IA_8_1_2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
            get {
                // Last member declared, so its items come after IA_8_1_2.
                return this.PozycjaUszczegolawiajaca_3Field;
            }
            set {
                this.PozycjaUszczegolawiajaca_3Field = value;
            }
        }
    }
}
