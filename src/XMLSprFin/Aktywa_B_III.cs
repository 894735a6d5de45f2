/*
 * Holds one node of a nested tree of amounts that XmlSerializer binds to XML. Three decimal
 * amounts are exposed to code, while the serializer only sees their string twins, which format and
 * parse them in a fixed two-decimal invariant form. Two child nodes hang below: an Aktywa_B_III_1
 * subtree and a single KwotyPozycji.
 */
namespace XMLSprFin {
    
    
    public class Aktywa_B_III {
        
        /// <summary>
        /// Single store behind both KwotaA and KwotaAString, so a value set through either is seen
        /// by the other.
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        private Aktywa_B_III_1 aktywa_B_III_1Field;
        
        private KwotyPozycji aktywa_B_III_2Field;

        /// <summary>
        /// XmlIgnore leaves KwotaAString as the only member mapped to the KwotaA element, so the
        /// amount is never written twice.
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
                // Always two decimals with a dot, whatever the thread culture: 1234.5m gives
                // "1234.50" and 7.004m gives "7.00", while the field keeps 7.004.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal __v;
                // The Number style allows a sign, outer whitespace and thousands commas, so
                // "1,234.50" stores 1234.50. A null or unparsable string leaves the field
                // unchanged and throws nothing.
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
		/// XmlSerializer finds this through its ShouldSerialize naming convention. For 0 it returns
		/// false and KwotaB1 is left out, unlike KwotaA and KwotaB, which are written even as
		/// "0.00".
		/// </summary>
		public bool ShouldSerializeKwotaB1String()
		{ 
			return this.KwotaB1 != 0.0m;	
		}

        /// <summary>
        /// A null child produces no element when serializing, and it stays null after reading if
        /// the element is absent.
        /// </summary>
        public Aktywa_B_III_1 Aktywa_B_III_1 {
            get {
                return this.aktywa_B_III_1Field;
            }
            set {
                this.aktywa_B_III_1Field = value;
            }
        }

        public XMLSprFin.KwotyPozycji Aktywa_B_III_2 {
            get {
                return this.aktywa_B_III_2Field;
            }
            set {
                this.aktywa_B_III_2Field = value;
            }
        }
    }
}
