/*
 * Models a position that carries three amounts and alternates three detail lists with two nested
 * positions, for XmlSerializer to read and write. IA_6_1 is a full position type of its own, and
 * IA_6_2 is a plain KwotyPozycji. Amounts are kept as decimals for code and exposed to the
 * serializer only as strings in a fixed two-decimal invariant format. KwotaB1 is written only when
 * it is not zero.
 */
namespace XMLSprFinSk { 
    using System.Xml.Serialization;
    /// <remarks/>
    public class ZestZmianWKapitale_IA_6 {
        /// <summary>
        /// One field behind both KwotaA and KwotaAString, so the decimal and the text form cannot
        /// drift apart.
        /// </summary>
        private decimal KwotaAField;
        private decimal KwotaBField;
        /// <summary>
        /// Zero by default, which means KwotaB1 is absent from serialized output until a non-zero
        /// value is set.
        /// </summary>
        private decimal KwotaB1Field;
        private System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1Field;
        /// <summary>
        /// Nested position of its own class, serialized as an IA_6_1 element.
        /// </summary>
        private XMLSprFinSk.ZestZmianWKapitale_IA_6_1 ZestZmianWKapitale_IA_6_1Field;
        private System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2Field;
        /// <summary>
        /// Plain child position, serialized as an IA_6_2 element.
        /// </summary>
        private XMLSprFinSk.KwotyPozycji ZestZmianWKapitale_IA_6_2Field;
        private System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3Field;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA {
            get {
                // XmlIgnore keeps this decimal view out of the XML, because KwotaAString carries
                // the same value.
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
                // Uses "0.00" with the invariant culture, so 3m becomes "3.00" and 2.999m becomes
                // "3.00" on every machine.
                return this.KwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal dek = default(decimal);
                // The invariant culture means a dot is the decimal separator and a comma only
                // groups digits. An input of "1,000" therefore gives 1000, while an empty string
                // fails and keeps the current value.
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
                // Same parse rules as the other amounts. On failure the field is left as it was,
                // and no exception reaches the serializer.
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
                // Always produces text. Whether it is emitted at all is decided by
                // ShouldSerializeKwotaB1String.
                return this.KwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal dek = default(decimal);
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out dek)) this.KwotaB1Field = dek;
            }
        }

        /// <summary>
        /// The XmlSerializer ShouldSerialize naming convention hides KwotaB1 when it equals 0. A
        /// value of 0.001m is still written, and it formats as "0.00".
        /// </summary>
        public bool ShouldSerializeKwotaB1String() { return KwotaB1 != 0; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
            get {
                // Items are written as repeated PozycjaUszczegolawiajaca_1 elements without an
                // enclosing element.
                return this.PozycjaUszczegolawiajaca_1Field;
            }
            set {
                this.PozycjaUszczegolawiajaca_1Field = value;
            }
        }

        /// <remarks/>
        public XMLSprFinSk.ZestZmianWKapitale_IA_6_1 IA_6_1 {
            get {
                // A null nested position is left out of the output.
                return this.ZestZmianWKapitale_IA_6_1Field;
            }
            set {
                this.ZestZmianWKapitale_IA_6_1Field = value;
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
        public XMLSprFinSk.KwotyPozycji IA_6_2 {
            get {
                // Named IA_6_2 in the XML after this property.
                return this.ZestZmianWKapitale_IA_6_2Field;
            }
            set {
                this.ZestZmianWKapitale_IA_6_2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
            get {
                // Declared last, so these items come after IA_6_2 in the output.
                return this.PozycjaUszczegolawiajaca_3Field;
            }
            set {
                this.PozycjaUszczegolawiajaca_3Field = value;
            }
        }
    }
}
