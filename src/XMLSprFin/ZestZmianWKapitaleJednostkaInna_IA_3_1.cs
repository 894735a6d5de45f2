/*
 * Describes one statement row for XmlSerializer with three decimal amounts, three repeated detail
 * lists and two nested parts, IA_3_1_A and IA_3_1_B. Part A uses the shared KwotyPozycji type,
 * while part B has its own class. Callers use the decimal amounts, and the serializer reads and
 * writes matching string properties that hold two-decimal invariant text. KwotaB1 is dropped from
 * the output when zero, while KwotaA and KwotaB always appear.
 */
namespace XMLSprFin {
    public class ZestZmianWKapitaleJednostkaInna_IA_3_1 {
        
        /// <summary>
        /// Backing value for both KwotaA and KwotaAString; whichever was set last is what
        /// serializes.
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        /// <summary>
        /// Starts null; this class never creates the list.
        /// </summary>
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;

        private KwotyPozycji zestZmianWKapitaleJednostkaInna_IA_3_1_AField;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;

        private ZestZmianWKapitaleJednostkaInna_IA_3_1_B zestZmianWKapitaleJednostkaInna_IA_3_1_BField;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;
        
        /// <summary>
        /// Marked XmlIgnore so the decimal does not appear beside its formatted string twin.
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
        /// Only the amount elements specify this Namespace; the list and nested elements give none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                // Fixed "0.00" pattern: 1000000 becomes "1000000.00" with no separators, and 1.234
                // rounds to "1.23".
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal se;
                // Accepts whitespace, sign, decimal dot and comma grouping under the invariant
                // culture; text that fails, such as null or "abc", is ignored and the field keeps
                // its value.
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
                // Zero is still written here as "0.00"; only KwotaB1 has a ShouldSerialize check.
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal se;
                // A bad KwotaB string changes nothing and raises no error.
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
		/// XmlSerializer asks this before writing KwotaB1String; it answers false for any zero
		/// amount, so the element is omitted and reads back as 0.
		/// </summary>
		public bool ShouldSerializeKwotaB1String()
		{
			return this.KwotaB1 != 0;
		}

        /// <summary>
        /// Each list entry becomes one PozycjaUszczegolawiajaca_1 element, and the name repeats
        /// without a wrapper; null or empty writes nothing.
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
        /// Part A uses the general KwotyPozycji type under the element name IA_3_1_A; null omits
        /// the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IA_3_1_A")]
        public KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_3_1_A {
            get {
                return this.zestZmianWKapitaleJednostkaInna_IA_3_1_AField;
            }
            set {
                this.zestZmianWKapitaleJednostkaInna_IA_3_1_AField = value;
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
        /// Part B keeps a dedicated class, serialized as IA_3_1_B and skipped when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IA_3_1_B")]
        public ZestZmianWKapitaleJednostkaInna_IA_3_1_B ZestZmianWKapitaleJednostkaInna_IA_3_1_B {
            get {
                return this.zestZmianWKapitaleJednostkaInna_IA_3_1_BField;
            }
            set {
                this.zestZmianWKapitaleJednostkaInna_IA_3_1_BField = value;
            }
        }
        
        /// <summary>
        /// Third list, same repeated-element rule, null until assigned.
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
