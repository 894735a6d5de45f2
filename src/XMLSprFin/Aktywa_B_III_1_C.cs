/*
 * Third branch under Aktywa_B_III_1, carrying three amounts and three KwotyPozycji leaves, C_1 to
 * C_3. Code reads and sets the decimal properties, while XmlSerializer binds only the string
 * properties. Those turn each amount into two-decimal invariant text and back, and KwotaB1 is
 * written only when nonzero.
 */
namespace XMLSprFin {
    
    
    public class Aktywa_B_III_1_C {
        
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        /// <summary>
        /// Starts at 0, so together with ShouldSerializeKwotaB1String a new instance writes no
        /// KwotaB1 element at all.
        /// </summary>
        private decimal kwotaB1Field;
        
        private KwotyPozycji aktywa_B_III_1_C_1Field;
        
        private KwotyPozycji aktywa_B_III_1_C_2Field;
        
        private KwotyPozycji aktywa_B_III_1_C_3Field;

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
                // For example, 12m gives "12.00" and 3.14159m gives "3.14".
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal __v;
                // TryParse never throws here. On failure the out value is discarded and the setter
                // does nothing, so the element's text is effectively ignored.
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
                // Same formatting rule as KwotaAString: always exactly two fractional digits, with
                // a dot as separator.
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal __v;
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out __v) == true)) {
                    this.kwotaBField = __v;
                }
            }
        }

        /// <summary>
        /// Code-side view of the optional amount; the serializer ignores it.
        /// </summary>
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
		/// XmlSerializer calls this before it writes KwotaB1String. Any nonzero value, positive or
		/// negative, returns true and is written.
		/// </summary>
		public bool ShouldSerializeKwotaB1String()
		{ 
			return this.KwotaB1 != 0.0m;	
		}

        /// <summary>
        /// Null here means the element is absent on output, and the property stays null when the
        /// element is absent on input.
        /// </summary>
        public XMLSprFin.KwotyPozycji Aktywa_B_III_1_C_1 {
            get {
                return this.aktywa_B_III_1_C_1Field;
            }
            set {
                this.aktywa_B_III_1_C_1Field = value;
            }
        }

        public XMLSprFin.KwotyPozycji Aktywa_B_III_1_C_2 {
            get {
                return this.aktywa_B_III_1_C_2Field;
            }
            set {
                this.aktywa_B_III_1_C_2Field = value;
            }
        }

        /// <summary>
        /// Last child; its element name is the property name because nothing renames it.
        /// </summary>
        public XMLSprFin.KwotyPozycji Aktywa_B_III_1_C_3 {
            get {
                return this.aktywa_B_III_1_C_3Field;
            }
            set {
                this.aktywa_B_III_1_C_3Field = value;
            }
        }
    }
}
