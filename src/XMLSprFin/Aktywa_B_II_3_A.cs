/*
 * Subtree held by Aktywa_B_II_3 in its Aktywa_B_II_3_A property, with three amounts of its own and
 * two KwotyPozycji leaves. The amounts live in decimal fields. XmlSerializer sees them only as
 * two-decimal invariant strings, and a zero KwotaB1 is not written.
 */
namespace XMLSprFin {
    
    
    public class Aktywa_B_II_3_A {
        
        /// <summary>
        /// One field sits behind both the decimal and the string property, so the two can never
        /// disagree.
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        private KwotyPozycji aktywa_B_II_3_A_1Field;
        
        private KwotyPozycji aktywa_B_II_3_A_2Field;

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
                // The "0.00" pattern pads and rounds to two places: 8.1m gives "8.10" and 8.123m
                // gives "8.12".
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal __v;
                // Tracing two inputs: "  42 " is trimmed to 42 and stored, while "forty" fails,
                // TryParse returns false and the old value remains.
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

        /// <summary>
        /// Not serialized directly; only KwotaB1String reaches the XML, and only when this value is
        /// nonzero.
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
                // Same invariant two-decimal text as the other amounts.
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
		/// XmlSerializer checks this before writing KwotaB1String and leaves the element out when
		/// it returns false, which happens for 0.
		/// </summary>
		public bool ShouldSerializeKwotaB1String()
		{ 
			return this.KwotaB1 != 0.0m;	
		}

        /// <summary>
        /// Leaf position. Null on output writes no element, and an absent element on input leaves
        /// it null.
        /// </summary>
        public XMLSprFin.KwotyPozycji Aktywa_B_II_3_A_1 {
            get {
                return this.aktywa_B_II_3_A_1Field;
            }
            set {
                this.aktywa_B_II_3_A_1Field = value;
            }
        }

        public XMLSprFin.KwotyPozycji Aktywa_B_II_3_A_2 {
            get {
                return this.aktywa_B_II_3_A_2Field;
            }
            set {
                this.aktywa_B_II_3_A_2Field = value;
            }
        }
    }
}
