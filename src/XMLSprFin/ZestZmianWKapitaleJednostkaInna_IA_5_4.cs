#pragma warning disable 1591

namespace XMLSprFin {
    
    
    /// <summary>
    /// The serializer takes the output sequence KwotaA, KwotaB, KwotaB1, list 1, IA_5_4_1, list 2,
    /// IA_5_4_2, list 3 from these members, so the property order matters.
    /// </summary>
    public class ZestZmianWKapitaleJednostkaInna_IA_5_4 {
        
        /// <summary>
        /// Both KwotaA and KwotaAString map to this field.
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        /// <summary>
        /// If KwotaB1 is absent when reading, this remains 0, which is also the value that
        /// suppresses the element when writing.
        /// </summary>
        private decimal kwotaB1Field;

        /// <summary>
        /// Each item is written as a separate sibling element with no wrapper element, and a null
        /// list writes nothing.
        /// </summary>
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;

        private KwotyPozycji zestZmianWKapitaleJednostkaInna_IA_5_4_1Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;

        private KwotyPozycji zestZmianWKapitaleJednostkaInna_IA_5_4_2Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;
        
        /// <summary>
        /// This is ignored by XML so that amount A appears once, as text from KwotaAString.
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
                // The format is fixed regardless of the thread culture: 0.1 becomes "0.10", 1000
                // becomes "1000.00" without grouping, and extra decimals are rounded.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); 
            }
            set
            {
                decimal res = new decimal();
                // Parsing accepts a sign, whitespace, a dot and comma grouping, such as
                // "1,000.10", but not an exponent or a currency sign.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out res))
                {
                    // This executes only when the parse succeeds. Otherwise the stored amount is
                    // left as it was and no exception is thrown.
                    this.kwotaAField = res;
                }
            }
        }
        
        /// <summary>
        /// This is kept out of XML, and KwotaBString handles serialization.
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
        /// The serializer calls this through the ShouldSerialize plus property name convention, so
        /// a zero KwotaB1 drops the element, while 2 writes "2.00".
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return (KwotaB1 != 0);
        }
        
        /// <summary>
        /// With no Namespace given, these items use the enclosing element's namespace, while the
        /// Kwota elements use the one set in their attributes.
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
        /// The first nested item, written between lists 1 and 2. A null value omits it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IA_5_4_1")]
        public KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_5_4_1 {
            get {
                return this.zestZmianWKapitaleJednostkaInna_IA_5_4_1Field;
            }
            set {
                this.zestZmianWKapitaleJednostkaInna_IA_5_4_1Field = value;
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
        /// The second nested item, written between lists 2 and 3. A null value omits it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IA_5_4_2")]
        public KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_5_4_2 {
            get {
                return this.zestZmianWKapitaleJednostkaInna_IA_5_4_2Field;
            }
            set {
                this.zestZmianWKapitaleJednostkaInna_IA_5_4_2Field = value;
            }
        }
        
        /// <summary>
        /// The trailing list comes after IA_5_4_2, and a null list contributes no elements.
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
