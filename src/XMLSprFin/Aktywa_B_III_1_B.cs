/*
 * Sibling of Aktywa_B_III_1_A with the same shape: three amounts of this node plus four
 * KwotyPozycji leaves. Each amount lives in one decimal field, reachable both as a decimal for
 * code and as a string for XmlSerializer. When writing, the string formats with two decimals under
 * InvariantCulture; when reading, it parses with NumberStyles.Number.
 */
namespace XMLSprFin {
    
    
    public class Aktywa_B_III_1_B {
        
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        /// <summary>
        /// KwotaB1 differs from KwotaA and KwotaB only in being optional on output; see
        /// ShouldSerializeKwotaB1String.
        /// </summary>
        private decimal kwotaB1Field;
        
        private KwotyPozycji aktywa_B_III_1_B_1Field;
        
        private KwotyPozycji aktywa_B_III_1_B_2Field;
        
        private KwotyPozycji aktywa_B_III_1_B_3Field;
        
        private KwotyPozycji aktywa_B_III_1_B_4Field;

        /// <summary>
        /// XmlIgnore means the serializer neither writes nor fills this property; reading XML
        /// updates the field through KwotaAString instead.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaA {
            get {
                return this.kwotaAField;
            }
            set {
                this.kwotaAField = value;
            }
        }

        [System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal __v;
                // A failed parse keeps whatever the field held, so deserializing an element with
                // text "abc" leaves KwotaA at 0 on a fresh instance instead of raising an error.
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out __v) == true)) {
                    this.kwotaAField = __v;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaB {
            get {
                return this.kwotaBField;
            }
            set {
                this.kwotaBField = value;
            }
        }

        [System.Xml.Serialization.XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                // Output never uses an exponent or group separators: 1000000m gives "1000000.00".
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal __v;
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out __v) == true)) {
                    this.kwotaBField = __v;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaB1 {
            get {
                return this.kwotaB1Field;
            }
            set {
                this.kwotaB1Field = value;
            }
        }

		[System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                // The text is rounded but KwotaB1 itself keeps all its digits: 0.126m stays 0.126
                // and shows as "0.13".
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal __v;
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out __v) == true)) {
                    this.kwotaB1Field = __v;
                }
            }
        }
				
		/// <summary>
		/// XmlSerializer looks for a method named ShouldSerialize plus the property name. Renaming
		/// KwotaB1String without renaming this method would make KwotaB1 always written.
		/// </summary>
		public bool ShouldSerializeKwotaB1String()
		{ 
			return this.KwotaB1 != 0.0m;	
		}

        /// <summary>
        /// First of four leaf positions. Any that are left null are omitted from the XML instead of
        /// being written empty.
        /// </summary>
        public XMLSprFin.KwotyPozycji Aktywa_B_III_1_B_1 {
            get {
                return this.aktywa_B_III_1_B_1Field;
            }
            set {
                this.aktywa_B_III_1_B_1Field = value;
            }
        }

        public XMLSprFin.KwotyPozycji Aktywa_B_III_1_B_2 {
            get {
                return this.aktywa_B_III_1_B_2Field;
            }
            set {
                this.aktywa_B_III_1_B_2Field = value;
            }
        }

        public XMLSprFin.KwotyPozycji Aktywa_B_III_1_B_3 {
            get {
                return this.aktywa_B_III_1_B_3Field;
            }
            set {
                this.aktywa_B_III_1_B_3Field = value;
            }
        }

        public XMLSprFin.KwotyPozycji Aktywa_B_III_1_B_4 {
            get {
                return this.aktywa_B_III_1_B_4Field;
            }
            set {
                this.aktywa_B_III_1_B_4Field = value;
            }
        }
    }
}
