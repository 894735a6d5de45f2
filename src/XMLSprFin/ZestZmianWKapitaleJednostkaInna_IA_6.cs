/*
 * Maps one statement row to XML for XmlSerializer. It has three amounts, three KwotyPozycji parts
 * named IA_6_A, IA_6_B and IA_6_C, and four repeated detail lists, one more than in the IA_1_1 to
 * IA_5_1 rows. Each amount is a decimal field with a decimal property for code and a string
 * property for the XML, using invariant two-decimal formatting and lenient parsing. KwotaB1 is
 * dropped when zero. Every list and part starts null and is written only once assigned.
 */
namespace XMLSprFin {
    public class ZestZmianWKapitaleJednostkaInna_IA_6 {
        
        /// <summary>
        /// One field behind both KwotaA and KwotaAString, so setting either updates what the other
        /// returns.
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        /// <summary>
        /// No list is created here; it remains null until assigned.
        /// </summary>
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;

        private KwotyPozycji zestZmianWKapitaleJednostkaInna_IA_6_AField;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;

        private KwotyPozycji zestZmianWKapitaleJednostkaInna_IA_6_BField;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;

        private KwotyPozycji zestZmianWKapitaleJednostkaInna_IA_6_CField;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_4field;
        
        /// <summary>
        /// Hidden from the serializer; the amount travels only as KwotaAString.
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
        /// The amount elements alone carry this Namespace argument; the list and part elements
        /// carry none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                // Two decimals, dot separator, no grouping: 250 gives "250.00" and -3.456 gives
                // "-3.46", and zero is written as "0.00".
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal se;
                // NumberStyles.Number with the invariant culture reads "1,000.5" as 1000.5 and
                // rejects "1e3" or "(5)"; a rejected string leaves kwotaAField unchanged and
                // throws nothing.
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
                // KwotaB has no ShouldSerialize check, so a zero value is still emitted.
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal se;
                // On a parse failure the previous KwotaB stays.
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
		/// XmlSerializer finds this by its ShouldSerialize prefix; it returns false for 0 or 0.00,
		/// so the KwotaB1 element is omitted, and reading a document without it leaves 0.
		/// </summary>
		public bool ShouldSerializeKwotaB1String()
		{
			return this.KwotaB1 != 0;
		}

        /// <summary>
        /// Each item is its own PozycjaUszczegolawiajaca_1 element with no wrapper; null or empty
        /// writes none.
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
        /// Part A, element IA_6_A, of KwotyPozycji type; omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IA_6_A")]
        public KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_6_A {
            get {
                return this.zestZmianWKapitaleJednostkaInna_IA_6_AField;
            }
            set {
                this.zestZmianWKapitaleJednostkaInna_IA_6_AField = value;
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
        /// Part B, element IA_6_B; omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IA_6_B")]
        public KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_6_B {
            get {
                return this.zestZmianWKapitaleJednostkaInna_IA_6_BField;
            }
            set {
                this.zestZmianWKapitaleJednostkaInna_IA_6_BField = value;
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
        /// Part C, element IA_6_C; omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IA_6_C")]
        public KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_6_C {
            get {
                return this.zestZmianWKapitaleJednostkaInna_IA_6_CField;
            }
            set {
                this.zestZmianWKapitaleJednostkaInna_IA_6_CField = value;
            }
        }
        
        /// <summary>
        /// Fourth detail list, written as repeated PozycjaUszczegolawiajaca_4 elements and null by
        /// default.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 {
            get {
                return this.pozycjaUszczegolawiajaca_4field;
            }
            set {
                this.pozycjaUszczegolawiajaca_4field = value;
            }
        }
    }
}
