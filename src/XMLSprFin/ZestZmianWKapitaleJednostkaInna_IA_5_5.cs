#pragma warning disable 1591

namespace XMLSprFin {
    
    
    /// <summary>
    /// The serializer derives the order KwotaA, KwotaB, KwotaB1, list 1, IA_5_5_A, list 2,
    /// IA_5_5_B, list 3 from these members, so changing the member order may change the output.
    /// </summary>
    public class ZestZmianWKapitaleJednostkaInna_IA_5_5 {
        
        /// <summary>
        /// This is the single store behind both KwotaA and KwotaAString.
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        /// <summary>
        /// A default of 0 means KwotaB1 is both skipped when writing and what results when reading
        /// a document without it.
        /// </summary>
        private decimal kwotaB1Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;

        /// <summary>
        /// This element is of its own section type, not KwotyPozycji, and it is left out of the XML
        /// when null.
        /// </summary>
        private ZestZmianWKapitaleJednostkaInna_IA_5_5_A zestZmianWKapitaleJednostkaInna_IA_5_5_AField;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;

        private KwotyPozycji zestZmianWKapitaleJednostkaInna_IA_5_5_BField;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;
        
        /// <summary>
        /// This is excluded from the XML so that only KwotaAString writes amount A.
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
                // The result is always two decimals with a dot: 5.5 becomes "5.50" and -0.004
                // rounds to two places, independent of the current culture.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); 
            }
            set
            {
                decimal res = new decimal();
                // Invariant Number style accepts input such as " 12,345.6 " as 12345.6, while
                // exponent notation such as "1e2" fails.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out res))
                {
                    // This assignment is skipped whenever parsing fails, so null, empty or
                    // malformed text keeps the prior amount silently.
                    this.kwotaAField = res;
                }
            }
        }
        
        /// <summary>
        /// This is ignored by XML, and the amount is carried by KwotaBString.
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
        /// XmlSerializer uses this method, found by naming convention, to decide whether to write
        /// KwotaB1String: 0 gives no element, and 3.25 gives "3.25".
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return (KwotaB1 != 0);
        }
        
        /// <summary>
        /// No Namespace is set, so these items take the enclosing element's namespace, not the one
        /// named on the amount elements.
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
        /// The property is written under the short element name IA_5_5_A.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IA_5_5_A")]
        public ZestZmianWKapitaleJednostkaInna_IA_5_5_A ZestZmianWKapitaleJednostkaInna_IA_5_5_A {
            get {
                return this.zestZmianWKapitaleJednostkaInna_IA_5_5_AField;
            }
            set {
                this.zestZmianWKapitaleJednostkaInna_IA_5_5_AField = value;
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
        /// This is written as IA_5_5_B between lists 2 and 3, and a null value writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IA_5_5_B")]
        public KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_5_5_B {
            get {
                return this.zestZmianWKapitaleJednostkaInna_IA_5_5_BField;
            }
            set {
                this.zestZmianWKapitaleJednostkaInna_IA_5_5_BField = value;
            }
        }
        
        /// <summary>
        /// The final list, after IA_5_5_B. A null list emits no elements.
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
