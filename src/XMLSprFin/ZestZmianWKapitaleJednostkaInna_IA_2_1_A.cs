#pragma warning disable 1591

namespace XMLSprFin {
    
    
    /// <summary>
    /// The written sequence is KwotaA, KwotaB, KwotaB1, list 1, IA_2_1_A_1, list 2, IA_2_1_A_2,
    /// list 3, IA_2_1_A_3 and list 4, and the serializer takes that order from the members, so
    /// reordering them can change the output.
    /// </summary>
    public class ZestZmianWKapitaleJednostkaInna_IA_2_1_A {
        
        /// <summary>
        /// KwotaA and KwotaAString both read and write this field.
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        /// <summary>
        /// The value 0 here means the KwotaB1 element is skipped on output, and it is also what a
        /// document without that element leaves behind.
        /// </summary>
        private decimal kwotaB1Field;

        /// <summary>
        /// Each of the four lists serializes its items as repeated sibling elements with no wrapper
        /// element, and a null list produces no elements.
        /// </summary>
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;

        private KwotyPozycji zestZmianWKapitaleJednostkaInna_IA_2_1_A_1Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;

        /// <summary>
        /// This is the middle of the three nested items, which is why it is written between the
        /// second and third detailing lists.
        /// </summary>
        private KwotyPozycji zestZmianWKapitaleJednostkaInna_IA_2_1_A_2Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;

        private KwotyPozycji zestZmianWKapitaleJednostkaInna_IA_2_1_A_3Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_4field;
        
        /// <summary>
        /// This is ignored by XML, and KwotaAString carries the amount instead.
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
                // The output uses two fixed decimals with a dot in every culture: 12 becomes
                // "12.00" and 12.345 is rounded to two places.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); 
            }
            set
            {
                decimal res = new decimal();
                // Number style plus invariant culture accepts " -1,000.5 " as -1000.5. Currency
                // symbols and exponents fail.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out res))
                {
                    // This is assigned only on success. Otherwise the field keeps whatever value
                    // it had, and no exception reaches the serializer.
                    this.kwotaAField = res;
                }
            }
        }
        
        /// <summary>
        /// This is hidden from XML, and KwotaBString handles the text form.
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
                // This parses the same way as the KwotaA setter, so "2,500.00" becomes 2500.00 and
                // text that cannot be parsed leaves the field alone.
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
        /// The serializer checks this by naming convention before it writes KwotaB1String. A zero
        /// B1 omits the element, and 0.5 writes "0.50".
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return (KwotaB1 != 0);
        }
        
        /// <summary>
        /// No Namespace is given, so the element inherits the enclosing namespace, unlike the Kwota
        /// elements.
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
        /// The first nested item. A null value omits IA_2_1_A_1 from the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IA_2_1_A_1")]
        public KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_2_1_A_1 {
            get {
                return this.zestZmianWKapitaleJednostkaInna_IA_2_1_A_1Field;
            }
            set {
                this.zestZmianWKapitaleJednostkaInna_IA_2_1_A_1Field = value;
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
        /// The second nested item, placed after list 2. It is omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IA_2_1_A_2")]
        public KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_2_1_A_2 {
            get {
                return this.zestZmianWKapitaleJednostkaInna_IA_2_1_A_2Field;
            }
            set {
                this.zestZmianWKapitaleJednostkaInna_IA_2_1_A_2Field = value;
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
        /// The third nested item, placed after list 3. It is omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IA_2_1_A_3")]
        public KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_2_1_A_3 {
            get {
                return this.zestZmianWKapitaleJednostkaInna_IA_2_1_A_3Field;
            }
            set {
                this.zestZmianWKapitaleJednostkaInna_IA_2_1_A_3Field = value;
            }
        }
        
        /// <summary>
        /// The trailing list is written after IA_2_1_A_3, and a null list adds nothing.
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

#pragma warning restore 1591
