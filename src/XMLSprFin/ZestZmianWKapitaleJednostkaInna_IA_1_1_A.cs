#pragma warning disable 1591

namespace XMLSprFin {
    
    
    /// <summary>
    /// The serializer writes KwotaA, KwotaB, an optional KwotaB1, PozycjaUszczegolawiajaca_1,
    /// IA_1_1_A_1 and PozycjaUszczegolawiajaca_2, taking their order from these members, so
    /// reordering the properties can change the order of the written elements.
    /// </summary>
    public class ZestZmianWKapitaleJednostkaInna_IA_1_1_A {
        
        /// <summary>
        /// KwotaA and KwotaAString both use this field, so setting either one changes what the
        /// other returns.
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        /// <summary>
        /// This stays 0 when KwotaB1 is missing from the input, which matches
        /// ShouldSerializeKwotaB1String leaving a zero value out of the output.
        /// </summary>
        private decimal kwotaB1Field;

        /// <summary>
        /// Every item becomes its own sibling PozycjaUszczegolawiajaca_1 element with no wrapper
        /// element, and a null list writes nothing.
        /// </summary>
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;

        private KwotyPozycji zestZmianWKapitaleJednostkaInna_IA_1_1_A_1Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;
        
        /// <summary>
        /// The decimal view is hidden from XML so that the amount is serialized once, through
        /// KwotaAString.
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
                // The result always has two decimals and a dot, whatever the thread culture:
                // 1234.5 becomes "1234.50" and 0 becomes "0.00", and any further decimals are
                // rounded away.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); 
            }
            set
            {
                decimal res = new decimal();
                // NumberStyles.Number allows surrounding spaces, a sign, a dot and comma thousands
                // separators, so "1,234.50" reads as 1234.50, while an exponent or a currency
                // symbol makes the parse fail.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out res))
                {
                    // This line is reached only when the parse succeeds. Unparsable, empty or null
                    // text leaves the previous amount in place and throws nothing.
                    this.kwotaAField = res;
                }
            }
        }
        
        /// <summary>
        /// This is kept out of XML, and its value is written and read through KwotaBString.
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
        /// XmlSerializer looks for ShouldSerialize followed by the property name, so this method
        /// decides whether KwotaB1String is written. KwotaB1 = 0 leaves the KwotaB1 element out,
        /// and 0.01 writes "0.01".
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return (KwotaB1 != 0);
        }
        
        /// <summary>
        /// No Namespace is given here, so these elements take the enclosing element's namespace,
        /// unlike the three amount elements.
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
        /// A null value leaves IA_1_1_A_1 out of the output. Otherwise it is written between the
        /// two detailing lists.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IA_1_1_A_1")]
        public KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_1_1_A_1 {
            get {
                return this.zestZmianWKapitaleJednostkaInna_IA_1_1_A_1Field;
            }
            set {
                this.zestZmianWKapitaleJednostkaInna_IA_1_1_A_1Field = value;
            }
        }
        
        /// <summary>
        /// These items are written as repeated PozycjaUszczegolawiajaca_2 elements after
        /// IA_1_1_A_1, and a null list writes none.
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
