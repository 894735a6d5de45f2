/*
 * Holds one statement row as XmlSerializer data: three amounts, three detail lists and two nested
 * sub-rows, each mapped to an XML element. Callers read and set each amount as a decimal property.
 * The XML sees only a string twin that formats and parses the same field with the invariant
 * culture. The attributes and ShouldSerializeKwotaB1String decide what gets written. List and
 * nested fields start as null, and this class never creates them.
 */
namespace XMLSprFin {
    public class ZestZmianWKapitaleJednostkaInna_IA_1_1 {
        
        /// <summary>
        /// Backing field shared by KwotaA and KwotaAString, so setting either one replaces the
        /// value both of them return.
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;

        private ZestZmianWKapitaleJednostkaInna_IA_1_1_A zestZmianWKapitaleJednostkaInna_IA_1_1_AField;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;

        private ZestZmianWKapitaleJednostkaInna_IA_1_1_B zestZmianWKapitaleJednostkaInna_IA_1_1_BField;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;
        
        /// <summary>
        /// Hidden from XmlSerializer so the amount is written once, through KwotaAString, and not a
        /// second time as a raw decimal.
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
                // Always two decimals and no group separators: 1234.5 gives "1234.50", 1234.567
                // rounds to "1234.57", and 0 gives "0.00", so KwotaA is written even when zero.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal se;
                // NumberStyles.Number allows spaces, a sign, a dot and comma group separators, so
                // " -1,234.50 " reads as -1234.50; null, empty or "abc" fail and silently keep the
                // previous value.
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
                // Formatted like KwotaA; no ShouldSerialize method filters KwotaB, so zero is
                // written as "0.00".
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal se;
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
		/// XmlSerializer calls this by naming convention before writing KwotaB1String; false for 0
		/// or 0.00 drops the element, and reading a document without it leaves KwotaB1 at 0, so
		/// both round-trip alike.
		/// </summary>
		public bool ShouldSerializeKwotaB1String()
		{
			return this.KwotaB1 != 0;
		}

        /// <summary>
        /// No wrapper element: each item becomes its own PozycjaUszczegolawiajaca_1 element, a null
        /// or empty list writes none, and reading adds every item found to the list.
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
        /// The XML name IA_1_1_A differs from the property name, so renaming the property does not
        /// change the document; a null value writes no element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IA_1_1_A")]
        public ZestZmianWKapitaleJednostkaInna_IA_1_1_A ZestZmianWKapitaleJednostkaInna_IA_1_1_A {
            get {
                return this.zestZmianWKapitaleJednostkaInna_IA_1_1_AField;
            }
            set {
                this.zestZmianWKapitaleJednostkaInna_IA_1_1_AField = value;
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
        /// Second nested row, written under IA_1_1_B and left out while null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IA_1_1_B")]
        public ZestZmianWKapitaleJednostkaInna_IA_1_1_B ZestZmianWKapitaleJednostkaInna_IA_1_1_B {
            get {
                return this.zestZmianWKapitaleJednostkaInna_IA_1_1_BField;
            }
            set {
                this.zestZmianWKapitaleJednostkaInna_IA_1_1_BField = value;
            }
        }
        
        /// <summary>
        /// Third detail list, repeated without a wrapper and null until assigned.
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
