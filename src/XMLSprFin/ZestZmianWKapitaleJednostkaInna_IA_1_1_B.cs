#pragma warning disable 1591

namespace XMLSprFin {
    
    
    /// <summary>
    /// The serializer derives the element sequence KwotaA, KwotaB, KwotaB1,
    /// PozycjaUszczegolawiajaca_1, IA_1_1_B_1, PozycjaUszczegolawiajaca_2 from these members, so
    /// keep their order when editing.
    /// </summary>
    public class ZestZmianWKapitaleJednostkaInna_IA_1_1_B {
        
        /// <summary>
        /// This is the one store for amount A, shared by KwotaA and KwotaAString.
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        /// <summary>
        /// The default 0 doubles as "not present": it is what an input without KwotaB1 yields, and
        /// it suppresses the element on output.
        /// </summary>
        private decimal kwotaB1Field;

        /// <summary>
        /// A list element is emitted per item with no wrapper element, and a null list emits
        /// nothing.
        /// </summary>
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;

        private KwotyPozycji zestZmianWKapitaleJednostkaInna_IA_1_1_B_1Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;
        
        /// <summary>
        /// XmlIgnore keeps this decimal view out of the XML so that the amount is not written
        /// twice.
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
                // The format uses invariant culture, so 7 gives "7.00" and -3.456 gives "-3.46"
                // even where the locale uses a comma decimal separator.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); 
            }
            set
            {
                decimal res = new decimal();
                // Only invariant text in Number style is accepted: spaces, a sign, a dot and comma
                // grouping are allowed, while exponents such as "1E3" fail.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out res))
                {
                    // A failed parse skips this assignment, so bad, empty or null input keeps the
                    // old amount and raises no error.
                    this.kwotaAField = res;
                }
            }
        }
        
        /// <summary>
        /// This is excluded from XML, and the value travels through KwotaBString.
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
        /// XmlSerializer calls this because of its ShouldSerialize plus property name pattern, so
        /// KwotaB1String is written only for a nonzero KwotaB1. For example, 0 omits it and 5
        /// writes "5.00".
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return (KwotaB1 != 0);
        }
        
        /// <summary>
        /// No Namespace is set, so these items use the namespace of the enclosing element rather
        /// than the one named on the amount elements.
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
        /// When this is null, no IA_1_1_B_1 element is written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IA_1_1_B_1")]
        public KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_1_1_B_1 {
            get {
                return this.zestZmianWKapitaleJednostkaInna_IA_1_1_B_1Field;
            }
            set {
                this.zestZmianWKapitaleJednostkaInna_IA_1_1_B_1Field = value;
            }
        }
        
        /// <summary>
        /// These are written as repeated PozycjaUszczegolawiajaca_2 elements after IA_1_1_B_1, and
        /// a null list adds nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
            get {
                return this.pozycjaUszczegolawiajaca_2field;
            }
            set {
                this.pozycjaUszczegolawiajaca_2field = value;
            }
        }
    }
}

#pragma warning restore 1591
