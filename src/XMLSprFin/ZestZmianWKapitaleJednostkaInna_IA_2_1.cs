/*
 * Maps one statement row to XML for XmlSerializer: amounts KwotaA, KwotaB and KwotaB1, detail
 * lists in three slots, and nested rows IA_2_1_A and IA_2_1_B. Each amount is stored once as a
 * decimal. A string property turns that decimal into fixed two-decimal invariant text for the XML
 * and parses text back into it. KwotaB1 alone is skipped when zero. Nothing is validated or summed
 * here, and reference members stay null until a caller assigns them.
 */
namespace XMLSprFin {
    public class ZestZmianWKapitaleJednostkaInna_IA_2_1 {
        
        /// <summary>
        /// Single storage for the A amount; KwotaA and KwotaAString are two views of it.
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        /// <summary>
        /// Not initialised here, so code adding items directly must assign a list first.
        /// </summary>
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;

        private ZestZmianWKapitaleJednostkaInna_IA_2_1_A zestZmianWKapitaleJednostkaInna_IA_2_1_AField;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;

        private ZestZmianWKapitaleJednostkaInna_IA_2_1_B zestZmianWKapitaleJednostkaInna_IA_2_1_BField;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;
        
        /// <summary>
        /// Excluded from the XML so that only the formatted string form of this amount is emitted.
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
        /// Element name and Namespace are given explicitly, unlike the list and nested elements,
        /// which carry no Namespace argument.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                // "0.00" with InvariantCulture: 0.5 becomes "0.50", -7 becomes "-7.00", 2.999
                // rounds to "3.00", and there is never a group separator or a comma decimal point.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal se;
                // "+3.1" and "2,500" parse (the latter as 2500), but "1e3" and "(5)" do not,
                // because exponents and parentheses are outside NumberStyles.Number; on failure
                // the field is not touched.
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
                // Same format as KwotaAString; a zero B amount still produces a KwotaB element.
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal se;
                // An unparsable KwotaB text leaves the earlier value in place rather than zero.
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
		/// Found by XmlSerializer through the ShouldSerialize naming rule; only a non-zero KwotaB1
		/// is written, so 0 and an absent element mean the same after a round trip.
		/// </summary>
		public bool ShouldSerializeKwotaB1String()
		{
			return this.KwotaB1 != 0;
		}

        /// <summary>
        /// Items are written as sibling PozycjaUszczegolawiajaca_1 elements; a null or empty list
        /// emits nothing.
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
        /// Serialized under the short name IA_2_1_A; omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IA_2_1_A")]
        public ZestZmianWKapitaleJednostkaInna_IA_2_1_A ZestZmianWKapitaleJednostkaInna_IA_2_1_A {
            get {
                return this.zestZmianWKapitaleJednostkaInna_IA_2_1_AField;
            }
            set {
                this.zestZmianWKapitaleJednostkaInna_IA_2_1_AField = value;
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
        /// Second nested row, element IA_2_1_B, likewise omitted while null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IA_2_1_B")]
        public ZestZmianWKapitaleJednostkaInna_IA_2_1_B ZestZmianWKapitaleJednostkaInna_IA_2_1_B {
            get {
                return this.zestZmianWKapitaleJednostkaInna_IA_2_1_BField;
            }
            set {
                this.zestZmianWKapitaleJednostkaInna_IA_2_1_BField = value;
            }
        }
        
        /// <summary>
        /// Last detail list, repeated elements without a wrapper, null by default.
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
