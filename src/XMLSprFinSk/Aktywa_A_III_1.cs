/*
 * Describes the position that Aktywa_A_III nests, in the same form for XmlSerializer. It has three
 * decimal amounts, each mirrored by a string property the serializer actually uses, followed by
 * five detail lists, each followed by a KwotyPozycji child suffixed A to E. Writing XML calls the
 * string getters to format the decimals; reading XML calls the string setters, which parse into
 * the same fields. KwotaB1 is written only when nonzero, and all other members pass references
 * through unchanged.
 */
namespace XMLSprFinSk {
    using System.Xml.Serialization;
    using System.Collections.Generic;
    
    public class Aktywa_A_III_1 {
        
        /// <summary>
        /// Read by both KwotaA and KwotaAString; the two properties are two views of this one
        /// value.
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        /// <summary>
        /// First of five list fields; each is declared just before a KwotyPozycji field, and this
        /// order is how the members sit in the class.
        /// </summary>
        private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;
        
        private KwotyPozycji aktywa_A_III_1_AField;
        
        private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;
        
        private KwotyPozycji aktywa_A_III_1_BField;
        
        private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;
        
        private KwotyPozycji aktywa_A_III_1_CField;
        
        private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_4field;
        
        private KwotyPozycji aktywa_A_III_1_DField;
        
        private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_5field;
        
        private KwotyPozycji aktywa_A_III_1_EField;
        
        /// <summary>
        /// XmlIgnore keeps this decimal out of the XML; without it, KwotaA would also be emitted as
        /// its own element beside the one from KwotaAString.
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
        /// The element name is set to KwotaA, so the XML shows the plain name rather than
        /// KwotaAString. It is placed in an explicit namespace, unlike the list and child elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defin" +
            "icjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                // Format "0.00" pads or rounds to two places: 7 gives "7.00" and 7.129 gives
                // "7.13".
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                // The initial value never reaches the field, because the field is assigned only
                // when parsing succeeds.
                decimal castValue = new decimal();
                // Parsing uses the invariant culture whatever the thread culture, matching the
                // getter, so text written by KwotaAString reads back to the same amount.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out castValue))
                    this.kwotaAField = castValue;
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

        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defin" +
            "icjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                // Same formatting as KwotaAString; zero is still written as "0.00", because KwotaB
                // has no ShouldSerialize method.
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal castValue = new decimal();
                // A failed parse leaves KwotaB unchanged rather than resetting it, so a reused
                // object keeps its old number when the element text is not a number.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out castValue))
                    this.kwotaBField = castValue;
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defin" +
            "icjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal castValue = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out castValue))
                    this.kwotaB1Field = castValue;
            }
        }

        /// <summary>
        /// Lets XmlSerializer skip KwotaB1String when this returns false. The method name must stay
        /// matched to the property name, or the serializer does not find it.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            // For example, KwotaB1 = 0 or 0.00 omits the element, while KwotaB1 = -1.5 writes
            // "-1.50".
            return KwotaB1 != 0.00M;
        }

        /// <summary>
        /// Written as flat repeated PozycjaUszczegolawiajaca_1 elements; a null list emits none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
            get {
                return this.pozycjaUszczegolawiajaca_1field;
            }
            set {
                this.pozycjaUszczegolawiajaca_1field = value;
            }
        }
        
        /// <summary>
        /// Child element named Aktywa_A_III_1_A after the property; a null value is simply omitted.
        /// </summary>
        public KwotyPozycji Aktywa_A_III_1_A {
            get {
                return this.aktywa_A_III_1_AField;
            }
            set {
                this.aktywa_A_III_1_AField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
            get {
                return this.pozycjaUszczegolawiajaca_2field;
            }
            set {
                this.pozycjaUszczegolawiajaca_2field = value;
            }
        }
        
        public KwotyPozycji Aktywa_A_III_1_B {
            get {
                return this.aktywa_A_III_1_BField;
            }
            set {
                this.aktywa_A_III_1_BField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
            get {
                return this.pozycjaUszczegolawiajaca_3field;
            }
            set {
                this.pozycjaUszczegolawiajaca_3field = value;
            }
        }
        
        public KwotyPozycji Aktywa_A_III_1_C {
            get {
                return this.aktywa_A_III_1_CField;
            }
            set {
                this.aktywa_A_III_1_CField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 {
            get {
                return this.pozycjaUszczegolawiajaca_4field;
            }
            set {
                this.pozycjaUszczegolawiajaca_4field = value;
            }
        }
        
        public KwotyPozycji Aktywa_A_III_1_D {
            get {
                return this.aktywa_A_III_1_DField;
            }
            set {
                this.aktywa_A_III_1_DField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 {
            get {
                return this.pozycjaUszczegolawiajaca_5field;
            }
            set {
                this.pozycjaUszczegolawiajaca_5field = value;
            }
        }
        
        /// <summary>
        /// Last member. The E child closes the sequence, so unlike Aktywa_A_III this class ends on
        /// a child, not on a list.
        /// </summary>
        public KwotyPozycji Aktywa_A_III_1_E {
            get {
                return this.aktywa_A_III_1_EField;
            }
            set {
                this.aktywa_A_III_1_EField = value;
            }
        }
    }
}
