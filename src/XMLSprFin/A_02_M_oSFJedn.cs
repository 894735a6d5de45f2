/*
 * Defines classes that XmlSerializer maps to and from a financial statement document, holding
 * amounts, narrative notes and legal references. Each amount is kept as a decimal, and the
 * serializer sees it through a twin string property. The getters write two decimals with a '.'
 * separator, and the setters parse invariant-culture text, keeping the earlier value when parsing
 * fails. ShouldSerialize methods drop optional elements: B1 when zero, RP when unset, and blank
 * legal reference parts. Larger classes nest smaller ones and lists, and those lists stay null
 * until assigned or filled during reading.
 */
namespace XMLSprFin {
    /// <summary>
    /// Holds one statement row: two amounts A and B that are always written, an optional amount B1,
    /// and a nested KwotyPozycji written as IA_2_1_B_1 between two detail lists. Code works with
    /// the decimal properties, while XmlSerializer uses only the string twins. Both views share one
    /// backing field per amount.
    /// </summary>
    public class ZestZmianWKapitaleJednostkaInna_IA_2_1_B {
        /// <summary>
        /// Shared by KwotaA and KwotaAString. It starts at zero, so an instance never given a value
        /// still writes KwotaA as 0.00.
        /// </summary>
        private decimal kwotaAField;
        private decimal kwotaBField;
        /// <summary>
        /// Zero here means absent. ShouldSerializeKwotaB1String suppresses the element at zero, and
        /// a document without KwotaB1 leaves this field at zero.
        /// </summary>
        private decimal kwotaB1Field;
        /// <summary>
        /// Null until assigned. XmlSerializer writes nothing for a null list.
        /// </summary>
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;
        private KwotyPozycji zestZmianWKapitaleJednostkaInna_IA_2_1_B_1Field;
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;
        /// <summary>
        /// XmlIgnore stops the serializer from also writing this decimal under its own name, so
        /// KwotaAString below is the only XML mapping of the field.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaA {
            get {
                return this.kwotaAField;
            }
            set {
                this.kwotaAField = value;
            }
        }
        /// <summary>
        /// The attribute sets the element name KwotaA in the definitions namespace, so the String
        /// suffix of the property never reaches the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTy" +
            "pySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                // Invariant culture keeps '.' as the separator whatever the thread culture; a
                // Polish culture would give 1234,50. The 0.00 pattern forces two places and adds
                // no grouping: 1234.5 becomes 1234.50 and 12.346 becomes 12.35. Only the text is
                // rounded, and the field keeps its full precision.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) ;
            }
            set {
                // The initial value is only zero. The field is assigned only when parsing
                // succeeds, so this starting value never reaches it.
                decimal val = new decimal();
                // NumberStyles.Number accepts surrounding white space, a leading or trailing sign,
                // a decimal point and ',' group separators. ' 1,234.567 ' gives 1234.567 and '5-'
                // gives -5. '1e3' and '(5)' fail. Text with a comma as decimal mark, such as
                // 12,50, is read as grouping and yields 1250.
                bool isTry = decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val);
                // When parsing fails the assignment is skipped, so the field keeps its earlier
                // value and no exception is raised.
                if (isTry)
                    kwotaAField = val;
            }
        }
        /// <summary>
        /// Same decimal and string pairing as KwotaA, here for amount B.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaB {
            get {
                return this.kwotaBField;
            }
            set {
                this.kwotaBField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTy" +
            "pySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                // Formats the same way as KwotaAString. No ShouldSerialize method covers B, so a
                // zero B is still written as 0.00.
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) ;
            }
            set {
                decimal val = new decimal();
                bool isTry = decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val);
                if (isTry)
                    kwotaBField = val;
            }
        }
        /// <summary>
        /// Code-facing value of B1. Setting it to zero removes the KwotaB1 element from the next
        /// serialization.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaB1 {
            get {
                return this.kwotaB1Field;
            }
            set {
                this.kwotaB1Field = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTy" +
            "pySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                // A non-zero value below half a cent, such as 0.001, passes the ShouldSerialize
                // test but is written here as 0.00.
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) ;
            }
            set {
                 decimal val = new decimal();
                bool isTry = decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val);
                if (isTry)
                    kwotaB1Field = val;
            }
        }
        /// <summary>
        /// XmlSerializer finds this method by the name ShouldSerialize plus the mapped property, so
        /// it must match KwotaB1String, not KwotaB1. Renaming either one without the other makes B1
        /// always written. The method returns false for any value equal to zero, including 0.00
        /// parsed from text.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return KwotaB1 == decimal.Zero ? false : true;
        }
        /// <summary>
        /// XmlElement on a list writes each item as a sibling PozycjaUszczegolawiajaca_1 element
        /// with no wrapper. There is no Namespace argument, so these elements are not placed in the
        /// definitions namespace that the amounts use.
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
        /// The element name IA_2_1_B_1 differs from the property name, so matching in XML depends
        /// only on this attribute. The sibling classes below differ from this one mainly in this
        /// name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IA_2_1_B_1")]
        public KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_2_1_B_1 {
            get {
                return this.zestZmianWKapitaleJednostkaInna_IA_2_1_B_1Field;
            }
            set {
                this.zestZmianWKapitaleJednostkaInna_IA_2_1_B_1Field = value;
            }
        }
        
        /// <summary>
        /// Second detail list, written after the nested IA_2_1_B_1 element in the same
        /// repeated-element form as the first list.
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
    /// <summary>
    /// Same layout and parsing and formatting rules as ZestZmianWKapitaleJednostkaInna_IA_2_1_B,
    /// except that the nested element is named IA_3_1_B_1. The four row classes are separate
    /// copies, so a change to amount handling must be made in each.
    /// </summary>
    public class ZestZmianWKapitaleJednostkaInna_IA_3_1_B {
        
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        /// <summary>
        /// Null until set or filled while reading. Items are KwotyPozycjiSprawozdania, the same
        /// type used by the other row classes.
        /// </summary>
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1Field;
        
        private KwotyPozycji zestZmianWKapitaleJednostkaInna_IA_3_1_B_1Field;
        
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2Field;

        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaA {
            get {
                return this.kwotaAField;
            }
            set {
                this.kwotaAField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTy" +
            "pySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                // Writes A with exactly two decimals. For example, a KwotaA of 7 is written as
                // 7.00.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) ;
            }
            set {
                decimal val = new decimal();
                bool isTry = decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val);
                // A failed parse leaves the field at whatever it held. On a new object that is
                // zero, so unreadable text ends up as 0.00 on output.
                if (isTry)
                    kwotaAField = val;
            }
        }
      
        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaB {
            get {
                return this.kwotaBField;
            }
            set {
                this.kwotaBField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTy" +
            "pySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                // A negative B such as -1500 is written as -1500.00, because no range or sign
                // check applies anywhere in the pair.
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) ;
            }
            set {
                decimal val = new decimal();
                bool isTry = decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val);
                if (isTry)
                    kwotaBField = val;
            }
        }
     
        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaB1 {
            get {
                return this.kwotaB1Field;
            }
            set {
                this.kwotaB1Field = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTy" +
            "pySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                // Mirrors KwotaB1String in the first row class. Output is suppressed while the
                // value is zero.
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) ;
            }
            set {
                decimal val = new decimal();
                bool isTry = decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val);
                if (isTry)
                    kwotaB1Field = val;
            }
        }
        /// <summary>
        /// Only B1 is optional here. KwotaA and KwotaB are written even when zero, so an all-zero
        /// row still produces two 0.00 elements.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return KwotaB1 == decimal.Zero ? false : true;
        }
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
            get {
                return this.pozycjaUszczegolawiajaca_1Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_1Field = value;
            }
        }
        
        /// <summary>
        /// Nested element IA_3_1_B_1. It is the only member that distinguishes this class in the
        /// XML from the other row classes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IA_3_1_B_1")]
        public KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_3_1_B_1 {
            get {
                return this.zestZmianWKapitaleJednostkaInna_IA_3_1_B_1Field;
            }
            set {
                this.zestZmianWKapitaleJednostkaInna_IA_3_1_B_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
            get {
                return this.pozycjaUszczegolawiajaca_2Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_2Field = value;
            }
        }
    }
    /// <summary>
    /// Row class of the same shape, whose nested element is named IA_5_2_A_1. The amounts, B1
    /// suppression and detail lists behave exactly as in the classes above.
    /// </summary>
    public class ZestZmianWKapitaleJednostkaInna_IA_5_2_A {
        
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1Field;
        
        private KwotyPozycji zestZmianWKapitaleJednostkaInna_IA_5_2_A_1Field;
        
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2Field;
   
        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaA {
            get {
                return this.kwotaAField;
            }
            set {
                this.kwotaAField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTy" +
            "pySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                // Round trip example: KwotaAString set to '1,234.567' stores 1234.567 and is read
                // back as '1234.57'.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) ;
            }
            set {
                decimal val = new decimal();
                bool isTry = decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val);
                if (isTry)
                    kwotaAField = val;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaB {
            get {
                return this.kwotaBField;
            }
            set {
                this.kwotaBField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTy" +
            "pySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                // Output never contains group separators, so text that was read as '1,000' is
                // written back as '1000.00'.
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) ;
            }
            set {
                decimal val = new decimal();
                bool isTry = decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val);
                if (isTry)
                    kwotaBField = val;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaB1 {
            get {
                return this.kwotaB1Field;
            }
            set {
                this.kwotaB1Field = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTy" +
            "pySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                // Called by XmlSerializer only when ShouldSerializeKwotaB1String returns true.
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) ;
            }
            set {
                decimal val = new decimal();
                // Trailing-sign input such as '250-' is accepted and stores -250.
                bool isTry = decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val);
                if (isTry)
                    kwotaB1Field = val;
            }
        }
        public bool ShouldSerializeKwotaB1String()
        {
            // B1 set to 0.00m compares equal to zero and is omitted, while -0.01 is non-zero and
            // is written as -0.01.
            return KwotaB1 == decimal.Zero ? false : true;
        }
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
            get {
                return this.pozycjaUszczegolawiajaca_1Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_1Field = value;
            }
        }
        
        /// <summary>
        /// Nested element IA_5_2_A_1. Like the other nested row elements, it has no Namespace
        /// argument.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IA_5_2_A_1")]
        public KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_5_2_A_1 {
            get {
                return this.zestZmianWKapitaleJednostkaInna_IA_5_2_A_1Field;
            }
            set {
                this.zestZmianWKapitaleJednostkaInna_IA_5_2_A_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
            get {
                return this.pozycjaUszczegolawiajaca_2Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_2Field = value;
            }
        }
    }
    /// <summary>
    /// Row class of the same shape, whose nested element is named IA_5_5_A_1.
    /// </summary>
    public class ZestZmianWKapitaleJednostkaInna_IA_5_5_A {
        
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1Field;
        
        private KwotyPozycji zestZmianWKapitaleJednostkaInna_IA_5_5_A_1Field;
        
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2Field;

        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaA {
            get {
                return this.kwotaAField;
            }
            set {
                this.kwotaAField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTy" +
            "pySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                // Same two-decimal invariant formatting as in the other row classes.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) ;
            }
            set {
                decimal val = new decimal();
                bool isTry = decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val);
                // When the setter is called directly on an existing object, unparseable text keeps
                // the earlier amount. For example, setting '12.5' and then 'abc' leaves 12.5.
                if (isTry)
                    kwotaAField = val;
            }
        }
       
        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaB {
            get {
                return this.kwotaBField;
            }
            set {
                this.kwotaBField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTy" +
            "pySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) ;
            }
            set {
                decimal val = new decimal();
                bool isTry = decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val);
                if (isTry)
                    kwotaBField = val;
            }
        }
  
        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaB1 {
            get {
                return this.kwotaB1Field;
            }
            set {
                this.kwotaB1Field = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTy" +
            "pySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                // Returns text for B1, but it reaches the XML only when B1 is non-zero.
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) ;
            }
            set {
                decimal val = new decimal();
                bool isTry = decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val);
                if (isTry)
                    kwotaB1Field = val;
            }
        }
        public bool ShouldSerializeKwotaB1String()
        {
            // Same zero test as in the other row classes. The name must stay tied to
            // KwotaB1String.
            return KwotaB1 == decimal.Zero ? false : true;
        }
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
            get {
                return this.pozycjaUszczegolawiajaca_1Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_1Field = value;
            }
        }
       
        /// <summary>
        /// Nested element IA_5_5_A_1, written between the two detail lists.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IA_5_5_A_1")]
        public KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_5_5_A_1 {
            get {
                return this.zestZmianWKapitaleJednostkaInna_IA_5_5_A_1Field;
            }
            set {
                this.zestZmianWKapitaleJednostkaInna_IA_5_5_A_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
            get {
                return this.pozycjaUszczegolawiajaca_2Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_2Field = value;
            }
        }
    }

    /// <summary>
    /// Holds any number of narrative note entries, each written as its own
    /// DodatkoweInformacjeIObjasnienia element, followed by one
    /// InformacjaDodatkowaDotyczacaPodatkuDochodowego element.
    /// </summary>
    public class DodatkoweInformacjeIObjasnieniaJednostkaInna {   
        private System.Collections.Generic.List<DodatkoweInformacjeIObjasnienia> dodatkoweInformacjeIObjasnieniaField;
        private InformacjaDodatkowaDotyczacaPodatkuDochodowego informacjaDodatkowaDotyczacaPodatkuDochodowegoField;

        /// <summary>
        /// Items are written as repeated sibling elements with no wrapper element around the list.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DodatkoweInformacjeIObjasnienia")]
        public System.Collections.Generic.List<DodatkoweInformacjeIObjasnienia> DodatkoweInformacjeIObjasnienia {
            get {
                return this.dodatkoweInformacjeIObjasnieniaField;
            }
            set {
                this.dodatkoweInformacjeIObjasnieniaField = value;
            }
        }

        /// <summary>
        /// Has no XmlElement attribute, so the element takes the property name.
        /// </summary>
        public InformacjaDodatkowaDotyczacaPodatkuDochodowego InformacjaDodatkowaDotyczacaPodatkuDochodowego {
            get {
                return this.informacjaDodatkowaDotyczacaPodatkuDochodowegoField;
            }
            set {
                this.informacjaDodatkowaDotyczacaPodatkuDochodowegoField = value;
            }
        }
    }

    /// <summary>
    /// One narrative note: an Opis text element and a Plik element that carries an attachment.
    /// </summary>
    public class DodatkoweInformacjeIObjasnienia {   
        private string opisField;   
        private DodatkoweInformacjeIObjasnieniaZalacznik zalacznikField;

        /// <summary>
        /// Opis is written in the definitions namespace under its property name. Its text is not
        /// trimmed or checked here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTy" +
            "pySprawozdaniaFinansowe/")]
        public string Opis {
            get {
                return this.opisField;
            }
            set {
                this.opisField = value;
            }
        }
        
        /// <summary>
        /// The element name comes from the property, Plik, not from the zalacznikField backing
        /// field or the type name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTy" +
            "pySprawozdaniaFinansowe/")]
        public DodatkoweInformacjeIObjasnieniaZalacznik Plik {
            get {
                return this.zalacznikField;
            }
            set {
                this.zalacznikField = value;
            }
        }
    }

    /// <summary>
    /// Name and content of an attachment, both kept as plain strings. This class does no conversion
    /// or validation of either.
    /// </summary>
    public class DodatkoweInformacjeIObjasnieniaZalacznik {   
        private string nazwaField;
        private string zawartoscField;

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTy" +
            "pySprawozdaniaFinansowe/")]
        public string Nazwa {
            get {
                return this.nazwaField;
            }
            set {
                this.nazwaField = value;
            }
        }
        
        /// <summary>
        /// Zawartosc is passed through as stored, in both directions.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTy" +
            "pySprawozdaniaFinansowe/")]
        public string Zawartosc {
            get {
                return this.zawartoscField;
            }
            set {
                this.zawartoscField = value;
            }
        }
    }
    /// <summary>
    /// Amount pair for RB and RP. RB always appears, while RP appears only once it holds a value.
    /// </summary>
    public class KwotaOkres {       
        /// <summary>
        /// Defaults to zero, so RB is written as 0.00 even if it was never assigned.
        /// </summary>
        private decimal rbField;      
        /// <summary>
        /// Null means that no RP value exists. This is the only nullable amount in these classes,
        /// which lets a zero RP and an absent RP be told apart.
        /// </summary>
        private System.Nullable<decimal> rpField;
        [System.Xml.Serialization.XmlIgnore]
        public decimal RB {
            get {
                return this.rbField;
            }
            set {
                this.rbField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("RB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTy" +
            "pySprawozdaniaFinansowe/")]
        public string RBString {
            get {
                // Same formatting as the row amounts: 98.7 becomes 98.70.
                return this.rbField.ToString("0.00",System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal val = new decimal();
                bool isTry = decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val);
                if (isTry)
                    rbField = val;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore]
        public System.Nullable<decimal> RP {
            get {
                return this.rpField;
            }
            set {
                this.rpField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("RP", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTy" +
            "pySprawozdaniaFinansowe/")]
        public string RPString {
            get {
                // Returns an empty string instead of touching Value when RP is unset.
                // ShouldSerializeRPString keeps this empty text out of the output.
                if (this.rpField.HasValue == false)
                    return string.Empty;
                return this.rpField.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) ;
            }
            set {
                decimal val = new decimal();
                // Empty or blank element text fails to parse, so RP stays null rather than
                // becoming zero. Text '0' sets RP to 0, and it is then written as 0.00.
                bool isTry = decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val);
                if (isTry)
                    rpField = val;
            }
        }

        /// <summary>
        /// Named for RPString, the mapped property, as XmlSerializer's ShouldSerialize convention
        /// requires. Returns true whenever RP holds a value, zero included.
        /// </summary>
        public bool ShouldSerializeRPString()
        {
            return rpField.HasValue ? true : false;
        }
    }
    /// <summary>
    /// Three amounts A, B and C for a note row. None has a ShouldSerialize method, so each is
    /// always written with two decimals and unset amounts appear as 0.00.
    /// </summary>
    public class KwotaInformacjiDodatkowej {   
        private decimal kwotaaField;   
        private decimal kwotabField;   
        private decimal kwotacField;

        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaA {
            get {
                return this.kwotaaField;
            }
            set {
                this.kwotaaField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTy" +
            "pySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                // Invariant two-decimal text, the same as in every other amount twin in these
                // classes.
                return this.kwotaaField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal val = new decimal();
                bool isTry = decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val);
                if (isTry)
                    kwotaaField = val;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaB {
            get {
                return this.kwotabField;
            }
            set {
                this.kwotabField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTy" +
            "pySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotabField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal val = new decimal();
                bool isTry = decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val);
                if (isTry)
                    kwotabField = val;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaC {
            get {
                return this.kwotacField;
            }
            set {
                this.kwotacField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("KwotaC", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTy" +
            "pySprawozdaniaFinansowe/")]
        public string KwotaCString {
            get {
                // A C of 0.005 is written as 0.01, because formatting rounds to two places.
                return this.kwotacField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal val = new decimal();
                bool isTry = decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val);
                if (isTry)
                    kwotacField = val;
            }
        }
    }

    /// <summary>
    /// Pairs two sets of A, B and C amounts as RB and RP. With no attributes, both elements take
    /// their property names.
    /// </summary>
    public class KwotaOkresInformacjiDodatkowej {   
        private KwotaInformacjiDodatkowej rbField;   
        private KwotaInformacjiDodatkowej rpField;

        /// <summary>
        /// A null RB writes no element. A non-null RB writes all three amounts.
        /// </summary>
        public KwotaInformacjiDodatkowej RB {
            get {
                return this.rbField;
            }
            set {
                this.rbField = value;
            }
        }
        
        /// <summary>
        /// Same type as RB. Its amounts are written even when zero, as long as RP itself is
        /// non-null.
        /// </summary>
        public KwotaInformacjiDodatkowej RP {
            get {
                return this.rpField;
            }
            set {
                this.rpField = value;
            }
        }
    }

    /// <summary>
    /// Note item made of a total Kwota, any number of user-named PozycjaUzytkownika rows, and a
    /// Pozostale amount set, all in the same RB and RP form.
    /// </summary>
    public class PozycjaInformacjiDodatkowej {
        private KwotaOkresInformacjiDodatkowej kwotaField;
        private System.Collections.Generic.List<PozycjaUzytkownikaInformacjiDodatkowej> pozycjaUzytkownikaField;
        private KwotaOkresInformacjiDodatkowej pozostaleField;

        public KwotaOkresInformacjiDodatkowej Kwota {
            get {
                return this.kwotaField;
            }
            set {
                this.kwotaField = value;
            }
        }
        
        /// <summary>
        /// Each item is written as a sibling PozycjaUzytkownika element. Items carry a legal basis
        /// on their RB side.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUzytkownika")]
        public System.Collections.Generic.List<PozycjaUzytkownikaInformacjiDodatkowej> PozycjaUzytkownika {
            get {
                return this.pozycjaUzytkownikaField;
            }
            set {
                this.pozycjaUzytkownikaField = value;
            }
        }
        /// <summary>
        /// Written after the user rows, under its own property name.
        /// </summary>
        public KwotaOkresInformacjiDodatkowej Pozostale {
            get {
                return this.pozostaleField;
            }
            set {
                this.pozostaleField = value;
            }
        }
    }

    /// <summary>
    /// Differs from PozycjaInformacjiDodatkowej in having no Pozostale and in its user rows, which
    /// carry plain amounts with no legal basis.
    /// </summary>
    public class PozycjaInformacjiDodatkowej2 {   
        private KwotaOkresInformacjiDodatkowej kwotaField;   
        private System.Collections.Generic.List<KwotaOkresUzytkownikaInformacjiDodatkowej> pozycjaUzytkownikaField;

        public KwotaOkresInformacjiDodatkowej Kwota {
            get {
                return this.kwotaField;
            }
            set {
                this.kwotaField = value;
            }
        }
        
        /// <summary>
        /// Uses the same element name as in PozycjaInformacjiDodatkowej but a different item type,
        /// so the shape under this name depends on which class holds it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUzytkownika")]
        public System.Collections.Generic.List<KwotaOkresUzytkownikaInformacjiDodatkowej> PozycjaUzytkownika {
            get {
                return this.pozycjaUzytkownikaField;
            }
            set {
                this.pozycjaUzytkownikaField = value;
            }
        }
    }

    /// <summary>
    /// User-named row whose RB amounts come with a legal basis.
    /// </summary>
    public class PozycjaUzytkownikaInformacjiDodatkowej {   
        private string nazwaPozycjiField;   
        private KwotaOkresInformacjiDodatkowejZPodstawaPrawna kwotyField;

        /// <summary>
        /// Free text name of the row, stored and written exactly as given.
        /// </summary>
        public string NazwaPozycji {
            get {
                return this.nazwaPozycjiField;
            }
            set {
                this.nazwaPozycjiField = value;
            }
        }
        
        public KwotaOkresInformacjiDodatkowejZPodstawaPrawna Kwoty {
            get {
                return this.kwotyField;
            }
            set {
                this.kwotyField = value;
            }
        }
    }

    /// <summary>
    /// User-named row with plain RB and RP amounts and no PodstawaPrawna anywhere.
    /// </summary>
    public class KwotaOkresUzytkownikaInformacjiDodatkowej {   
        private string nazwaPozycjiField;   
        private KwotaOkresInformacjiDodatkowej kwotyField;

        public string NazwaPozycji {
            get {
                return this.nazwaPozycjiField;
            }
            set {
                this.nazwaPozycjiField = value;
            }
        }
        
        public KwotaOkresInformacjiDodatkowej Kwoty {
            get {
                return this.kwotyField;
            }
            set {
                this.kwotyField = value;
            }
        }
    }

    /// <summary>
    /// The two sides differ. RB wraps the amounts together with a PodstawaPrawna, while RP is a
    /// bare KwotaInformacjiDodatkowej, so only RB carries a legal basis.
    /// </summary>
    public class KwotaOkresInformacjiDodatkowejZPodstawaPrawna {   
        private KwotaInformacjiDodatkowejZPodstawaPrawna rbField;   
        private KwotaInformacjiDodatkowej rpField;

        public KwotaInformacjiDodatkowejZPodstawaPrawna RB {
            get {
                return this.rbField;
            }
            set {
                this.rbField = value;
            }
        }
        
        /// <summary>
        /// Plain A, B and C amounts, written without a Kwota wrapper element, unlike RB.
        /// </summary>
        public KwotaInformacjiDodatkowej RP {
            get {
                return this.rpField;
            }
            set {
                this.rpField = value;
            }
        }
    }

    /// <summary>
    /// Wraps the three amounts in a Kwota element next to a PodstawaPrawna element.
    /// </summary>
    public class KwotaInformacjiDodatkowejZPodstawaPrawna {   
        private KwotaInformacjiDodatkowej kwotaField;   
        private PodstawaPrawna podstawaPrawnaField;

        public KwotaInformacjiDodatkowej Kwota {
            get {
                return this.kwotaField;
            }
            set {
                this.kwotaField = value;
            }
        }
        
        public PodstawaPrawna PodstawaPrawna {
            get {
                return this.podstawaPrawnaField;
            }
            set {
                this.podstawaPrawnaField = value;
            }
        }
    }

    /// <summary>
    /// Legal reference split into Art, Ust, Pkt and Lit strings. Only Ust, Pkt and Lit are
    /// suppressed when blank.
    /// </summary>
    public class PodstawaPrawna {   
        private string artField;   
        private string ustField;   
        private string pktField;   
        private string litField;

        /// <summary>
        /// Has no ShouldSerialize method, so an empty or blank Art is still written as an element.
        /// </summary>
        public string Art {
            get {
                return this.artField;
            }
            set {
                this.artField = value;
            }
        }
        public string Ust
        {
            get
            {
                return this.ustField;
            }
            set
            {
                this.ustField = value;
            }
        }

        /// <summary>
        /// Null is turned into empty before Trim, so null, empty and white-space-only values all
        /// return false. For example, '  ' trims to '' and Ust is omitted, while ' 2 ' passes and
        /// is written with its spaces kept.
        /// </summary>
        public bool ShouldSerializeUst()
        {
            return (this.ustField ?? string.Empty).Trim() == string.Empty ? false : true;
        }
        public string Pkt
        {
            get
            {
                return this.pktField;
            }
            set
            {
                this.pktField = value;
            }
        }
        /// <summary>
        /// Same blank test for Pkt. The method name must stay ShouldSerialize plus the property
        /// name for XmlSerializer to find it.
        /// </summary>
        public bool ShouldSerializePkt()
        {
            return (this.pktField ?? string.Empty).Trim() == string.Empty ? false : true;
        }

        public string Lit
        {
            get
            {
                return this.litField;
            }
            set
            {
                this.litField = value;
            }
        }

        /// <summary>
        /// Same blank test for Lit. A reference with only Art set therefore writes a single Art
        /// element.
        /// </summary>
        public bool ShouldSerializeLit()
        {
            return (this.litField ?? string.Empty).Trim() == string.Empty ? false : true;
        }
    }
}
