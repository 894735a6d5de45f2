/*
 * Carries one statement row for XmlSerializer: three amounts, three repeated detail lists and two
 * nested parts, IA_4_1_A and IA_4_1_B, both of the shared KwotyPozycji type. Each amount has a
 * decimal property for code and a string property for XML over one field, formatted and parsed
 * with the invariant culture. The serializer skips KwotaB1 when it is zero and omits any null list
 * or nested part. Nothing here computes or checks values.
 */
namespace XMLSprFin {
    public class ZestZmianWKapitaleJednostkaInna_IA_4_1 {
        
        /// <summary>
        /// Holds the A amount for both KwotaA and KwotaAString; a write through either updates what
        /// the other returns.
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        /// <summary>
        /// Left null by this class; assign a list before adding items in code.
        /// </summary>
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;

        private KwotyPozycji zestZmianWKapitaleJednostkaInna_IA_4_1_AField;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;

        private KwotyPozycji zestZmianWKapitaleJednostkaInna_IA_4_1_BField;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;
        
        /// <summary>
        /// Kept out of the XML; KwotaAString carries this amount instead.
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
                // Always two decimals with a dot: -0.1 gives "-0.10" and 99.999 rounds to
                // "100.00".
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal se;
                // Whitespace, sign, dot and comma grouping are accepted; "1e3" fails because
                // exponents are not allowed, and a failure leaves kwotaAField as it was.
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out se) == true)) {
                    this.kwotaAField = se;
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
                // No zero check applies to KwotaB, so it is always written, "0.00" included.
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal se;
                // A failed parse silently keeps the previous KwotaB.
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out se) == true)) {
                    this.kwotaBField = se;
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
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal se;
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out se) == true)) {
                    this.kwotaB1Field = se;
                }
            }
        }
		/// <summary>
		/// Picked up by XmlSerializer's ShouldSerialize naming rule; KwotaB1 is written only when
		/// non-zero, so a missing element and zero read back the same.
		/// </summary>
		public bool ShouldSerializeKwotaB1String()
		{
			return this.KwotaB1 != 0;
		}

        /// <summary>
        /// Written as repeated PozycjaUszczegolawiajaca_1 elements without a wrapper; null or empty
        /// emits none.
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
        /// First nested part, element IA_4_1_A, of the shared KwotyPozycji type; omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IA_4_1_A")]
        public KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_4_1_A {
            get {
                return this.zestZmianWKapitaleJednostkaInna_IA_4_1_AField;
            }
            set {
                this.zestZmianWKapitaleJednostkaInna_IA_4_1_AField = value;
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
        /// Second nested part, also KwotyPozycji, element IA_4_1_B; omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IA_4_1_B")]
        public KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_4_1_B {
            get {
                return this.zestZmianWKapitaleJednostkaInna_IA_4_1_BField;
            }
            set {
                this.zestZmianWKapitaleJednostkaInna_IA_4_1_BField = value;
            }
        }
        
        /// <summary>
        /// Third detail list, same repeated-element rule and null default.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
            get {
                return this.pozycjaUszczegolawiajaca_3field;
            }
            set {
                this.pozycjaUszczegolawiajaca_3field = value;
            }
        }
    }
}
