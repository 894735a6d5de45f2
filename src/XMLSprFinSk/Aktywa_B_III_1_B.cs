/*
 * Maps one report item to and from XML through XmlSerializer. Three decimal amounts are held as
 * decimals for code and reach the XML through string twins that fix their text form. Five lists of
 * KwotyPozycjiSprawozdania and four KwotyPozycji values pass through unchanged, declared
 * alternately as list then value. No constructor runs, so a new instance has every amount at zero
 * and every list and KwotyPozycji null. When writing, KwotaA and KwotaB always appear and KwotaB1
 * appears only when it is non-zero. When reading, the string setters turn text back into the
 * decimal fields.
 */
namespace XMLSprFinSk {
    using System.Xml.Serialization;
    
    public class Aktywa_B_III_1_B {
        /// <summary>
        /// Backing field shared by KwotaA and KwotaAString, so a value set through either one is
        /// seen by the other.
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        /// <summary>
        /// Stays null until it is assigned or filled by deserialization; a null list writes no
        /// PozycjaUszczegolawiajaca_1 elements at all.
        /// </summary>
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;
        
        private KwotyPozycji aktywa_B_III_1_B_1Field;
        
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;
        
        private KwotyPozycji aktywa_B_III_1_B_2Field;
        
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;
        
        private KwotyPozycji aktywa_B_III_1_B_3Field;
        
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_4field;
        
        private KwotyPozycji aktywa_B_III_1_B_4Field;
        
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_5field;
        
        /// <summary>
        /// XmlIgnore keeps the serializer from writing this decimal directly, so the amount appears
        /// once in the XML, through KwotaAString.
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
        /// The element name and namespace are set here, so this amount is written in that namespace
        /// rather than in the one used for the list and KwotyPozycji elements, which set none.
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                // "0.00" with the invariant culture always gives a point and exactly two decimals
                // with no group separators, whatever the machine culture is. For example, 1234.5
                // becomes "1234.50", 0 becomes "0.00" and -3 becomes "-3.00". A value of 2.567 is
                // written as "2.57" while the field keeps 2.567.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                // NumberStyles.Number accepts surrounding spaces, a leading or trailing sign, a
                // decimal point and commas as group separators, so " -1,234.50 " yields -1234.50.
                // Text that fails to parse, null included, leaves the field unchanged (zero on a
                // fresh instance) and throws nothing.
                decimal convertedKwotaA = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out convertedKwotaA)) {
                    this.kwotaAField = convertedKwotaA;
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

        [System.Xml.Serialization.XmlElement("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal convertedKwotaB = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out convertedKwotaB)) {
                    this.kwotaBField = convertedKwotaB;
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

        [System.Xml.Serialization.XmlElement("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal convertedKwotaB1 = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out convertedKwotaB1)) {
                    this.kwotaB1Field = convertedKwotaB1;
                }
            }
        }
        
        /// <summary>
        /// XmlSerializer finds this method by its name and skips the KwotaB1 element when it
        /// returns false. A zero KwotaB1 is therefore left out, while KwotaA and KwotaB have no
        /// such method and are written even as "0.00". Reading XML without KwotaB1 leaves the field
        /// at zero, so zero round-trips as an absent element.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return this.KwotaB1 != decimal.Zero;
        }
        
        /// <summary>
        /// With XmlElement on a list, each item is written as its own PozycjaUszczegolawiajaca_1
        /// element directly inside this one, with no wrapper. The getter hands back the stored list
        /// itself, so callers can add items in place.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
            get {
                return this.pozycjaUszczegolawiajaca_1field;
            }
            set {
                this.pozycjaUszczegolawiajaca_1field = value;
            }
        }

        /// <summary>
        /// Without an attribute, the element is named after the property; a null value is left out
        /// of the output.
        /// </summary>
        public KwotyPozycji Aktywa_B_III_1_B_1 {
            get {
                return this.aktywa_B_III_1_B_1Field;
            }
            set {
                this.aktywa_B_III_1_B_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
            get {
                return this.pozycjaUszczegolawiajaca_2field;
            }
            set {
                this.pozycjaUszczegolawiajaca_2field = value;
            }
        }

        public KwotyPozycji Aktywa_B_III_1_B_2 {
            get {
                return this.aktywa_B_III_1_B_2Field;
            }
            set {
                this.aktywa_B_III_1_B_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
            get {
                return this.pozycjaUszczegolawiajaca_3field;
            }
            set {
                this.pozycjaUszczegolawiajaca_3field = value;
            }
        }

        public KwotyPozycji Aktywa_B_III_1_B_3 {
            get {
                return this.aktywa_B_III_1_B_3Field;
            }
            set {
                this.aktywa_B_III_1_B_3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 {
            get {
                return this.pozycjaUszczegolawiajaca_4field;
            }
            set {
                this.pozycjaUszczegolawiajaca_4field = value;
            }
        }

        public KwotyPozycji Aktywa_B_III_1_B_4 {
            get {
                return this.aktywa_B_III_1_B_4Field;
            }
            set {
                this.aktywa_B_III_1_B_4Field = value;
            }
        }
        
        /// <summary>
        /// The fifth list has no KwotyPozycji after it, so the class ends on a list.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_5")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 {
            get {
                return this.pozycjaUszczegolawiajaca_5field;
            }
            set {
                this.pozycjaUszczegolawiajaca_5field = value;
            }
        }
    }
}
