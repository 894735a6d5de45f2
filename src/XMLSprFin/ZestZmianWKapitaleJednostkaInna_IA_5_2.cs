#pragma warning disable 1591

namespace XMLSprFin {
    
    
    /// <summary>
    /// The serializer follows these members to write KwotaA, KwotaB, KwotaB1, list 1, IA_5_2_A,
    /// list 2, IA_5_2_B and list 3, so moving properties can change the element order.
    /// </summary>
    public class ZestZmianWKapitaleJednostkaInna_IA_5_2 {
        
        /// <summary>
        /// This field is shared by KwotaA and KwotaAString, so either property updates it.
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        /// <summary>
        /// Zero has a double role here: it is what an input without KwotaB1 yields, and it keeps
        /// the element out of the output.
        /// </summary>
        private decimal kwotaB1Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;

        /// <summary>
        /// Unlike the B element, this one is of its own section type rather than KwotyPozycji. It
        /// is omitted from the output when null.
        /// </summary>
        private ZestZmianWKapitaleJednostkaInna_IA_5_2_A zestZmianWKapitaleJednostkaInna_IA_5_2_AField;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;

        private KwotyPozycji zestZmianWKapitaleJednostkaInna_IA_5_2_BField;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;
        
        /// <summary>
        /// This is excluded from XML so that amount A is written only by KwotaAString.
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
            "9/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                // The result is always invariant with two decimals, so 99.9 gives "99.90" in any
                // locale and longer fractions are rounded.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); 
            }
            set
            {
                decimal res = new decimal();
                // Accepted text has optional surrounding spaces, a sign, a dot and comma grouping,
                // so "3,000" becomes 3000. Text with an exponent is rejected.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out res))
                {
                    // This runs only after a successful parse. Null, empty or malformed text keeps
                    // the earlier value without throwing.
                    this.kwotaAField = res;
                }
            }
        }
        
        /// <summary>
        /// This is hidden from XML, and KwotaBString carries it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB {
            get {
                return this.kwotaBField;
            }
            set {
                this.kwotaBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
            "9/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); 
            }
            set
            {
                decimal res = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out res))
                {
                    this.kwotaBField = res;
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
            "9/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); 
            }
            set
            {
                decimal res = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out res))
                {
                    this.kwotaB1Field = res;
                }
            }
        }
        
        /// <summary>
        /// The serializer finds this method by the ShouldSerialize naming pattern for
        /// KwotaB1String. When KwotaB1 is 0 no element appears, and when it is 1.2 the element
        /// holds "1.20".
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return (KwotaB1 != 0);
        }
        
        /// <summary>
        /// This list has no Namespace of its own, so its items use the enclosing element's
        /// namespace rather than the one on the amount elements.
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
        /// The element name IA_5_2_A replaces the long property name in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IA_5_2_A")]
        public ZestZmianWKapitaleJednostkaInna_IA_5_2_A ZestZmianWKapitaleJednostkaInna_IA_5_2_A {
            get {
                return this.zestZmianWKapitaleJednostkaInna_IA_5_2_AField;
            }
            set {
                this.zestZmianWKapitaleJednostkaInna_IA_5_2_AField = value;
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
        /// The element name IA_5_2_B is used here, and a null value writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IA_5_2_B")]
        public KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_5_2_B {
            get {
                return this.zestZmianWKapitaleJednostkaInna_IA_5_2_BField;
            }
            set {
                this.zestZmianWKapitaleJednostkaInna_IA_5_2_BField = value;
            }
        }
        
        /// <summary>
        /// The last list in the section, written after IA_5_2_B, and a null list adds no elements.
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

#pragma warning restore 1591
