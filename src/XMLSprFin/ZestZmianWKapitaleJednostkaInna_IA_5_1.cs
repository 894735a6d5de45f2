/*
 * Serializes one statement row: three amounts, three repeated detail lists and two KwotyPozycji
 * parts. The parts are named IA_5_1_1 and IA_5_1_2, numbered rather than lettered. Code works with
 * the decimal amounts, and XmlSerializer sees string twins over the same fields that write
 * two-decimal invariant text and parse text back. A zero KwotaB1 is left out of the output. Null
 * lists and parts produce no elements, and the class never creates them.
 */
namespace XMLSprFin {
    public class ZestZmianWKapitaleJednostkaInna_IA_5_1 {
        
        /// <summary>
        /// Shared store for KwotaA and KwotaAString, so only one copy of the amount exists.
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        /// <summary>
        /// Null until a caller assigns a list.
        /// </summary>
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;

        private KwotyPozycji zestZmianWKapitaleJednostkaInna_IA_5_1_1Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;

        private KwotyPozycji zestZmianWKapitaleJednostkaInna_IA_5_1_2Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;
        
        /// <summary>
        /// XmlIgnore keeps the raw decimal out of the XML so only the string form appears.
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
        /// The Namespace here applies only to the amount elements; the list and part elements carry
        /// no Namespace argument.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                // Invariant "0.00": 12 gives "12.00", 0.125 and 3.14159 round to two places, and 0
                // still yields an element.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal se;
                // Parse errors are swallowed: if "12 345" or "abc" fails, kwotaAField keeps its
                // earlier value instead of becoming zero.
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
                // KwotaB has no zero check, so it is written even as "0.00".
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal se;
                // Invalid text leaves KwotaB untouched.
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
		/// XmlSerializer consults this by name; false for any zero value drops the KwotaB1 element,
		/// and deserializing without it yields 0.
		/// </summary>
		public bool ShouldSerializeKwotaB1String()
		{
			return this.KwotaB1 != 0;
		}

        /// <summary>
        /// Repeated PozycjaUszczegolawiajaca_1 elements with no wrapper; an empty or null list
        /// writes nothing.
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
        /// Element IA_5_1_1 of the shared KwotyPozycji type; omitted while null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IA_5_1_1")]
        public KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_5_1_1 {
            get {
                return this.zestZmianWKapitaleJednostkaInna_IA_5_1_1Field;
            }
            set {
                this.zestZmianWKapitaleJednostkaInna_IA_5_1_1Field = value;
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
        /// Element IA_5_1_2, also KwotyPozycji; omitted while null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IA_5_1_2")]
        public KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_5_1_2 {
            get {
                return this.zestZmianWKapitaleJednostkaInna_IA_5_1_2Field;
            }
            set {
                this.zestZmianWKapitaleJednostkaInna_IA_5_1_2Field = value;
            }
        }
        
        /// <summary>
        /// Third detail list, written as repeated elements and null by default.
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
