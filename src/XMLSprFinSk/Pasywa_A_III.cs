/*
 * Maps one report item to and from XML through XmlSerializer. Three decimal amounts travel as
 * invariant "0.00" strings, and KwotaB1 is left out when it is zero. One KwotyPozycji value is
 * placed between two lists of KwotyPozycjiSprawozdania. With no constructor, amounts begin at zero
 * and references begin null.
 */
namespace XMLSprFinSk {
    using System.Xml.Serialization;
    
    public class Pasywa_A_III {
        /// <summary>
        /// Single store for KwotaA; KwotaAString reads and writes this same field.
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;
        
        private KwotyPozycji pasywa_A_III_1Field;
        
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;

        /// <summary>
        /// Ignored by the serializer so that KwotaAString alone represents the amount in XML.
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

        [System.Xml.Serialization.XmlElement("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                // Always a point and two decimals, independent of culture: 42 is written "42.00"
                // and 0.004 is written "0.00".
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                // The field changes only when parsing succeeds; null or malformed text keeps the
                // prior value and raises no error.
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
        /// Because XmlSerializer calls this method before writing KwotaB1String, KwotaB1 = 0
        /// produces no element, while a value such as 12.3 produces "12.30".
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return this.KwotaB1 != decimal.Zero;
        }

        /// <summary>
        /// Items are emitted as sibling PozycjaUszczegolawiajaca_1 elements; the getter returns the
        /// live list, not a copy.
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
        /// Written as an element named after the property, and absent when null.
        /// </summary>
        public KwotyPozycji Pasywa_A_III_1 {
            get {
                return this.pasywa_A_III_1Field;
            }
            set {
                this.pasywa_A_III_1Field = value;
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
    }
}
