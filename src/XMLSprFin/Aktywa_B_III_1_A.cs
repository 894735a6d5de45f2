/*
 * Represents a branch of the amount tree that carries its own three amounts and has four
 * KwotyPozycji leaves as children. XmlSerializer always writes KwotaA and KwotaB, writes KwotaB1
 * only when nonzero, and writes any non-null children. Each amount travels as text produced and
 * read by the string properties, never by the decimals, which are marked XmlIgnore.
 */
namespace XMLSprFin {
    
    
    public class Aktywa_B_III_1_A {
        
        /// <summary>
        /// Shared by the KwotaA decimal property and its string twin. A default instance reports 0
        /// and serializes it as "0.00".
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        private KwotyPozycji aktywa_B_III_1_A_1Field;
        
        private KwotyPozycji aktywa_B_III_1_A_2Field;
        
        private KwotyPozycji aktywa_B_III_1_A_3Field;
        
        private KwotyPozycji aktywa_B_III_1_A_4Field;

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
                // InvariantCulture fixes the dot as separator: 0.5m gives "0.50" even on a machine
                // whose culture uses a decimal comma.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal __v;
                // Accepts inputs such as " -15.2 " (stored as -15.2) and "2,000" (stored as 2000).
                // Empty, null or text like "n/a" fails the parse and leaves the old amount in
                // place.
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
                // Uses the same two-decimal formatting as KwotaAString, so an amount parsed as
                // 1.239 is written back as "1.24"; a read-write round trip can change the text.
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
		/// Returning KwotaB1 != 0 lets XmlSerializer skip the KwotaB1 element for zero. A negative
		/// amount such as -1m is still written.
		/// </summary>
		public bool ShouldSerializeKwotaB1String()
		{ 
			return this.KwotaB1 != 0.0m;	
		}

        /// <summary>
        /// Leaf position. Since no attribute renames it, the element carries the property name, and
        /// a null value writes no element.
        /// </summary>
        public XMLSprFin.KwotyPozycji Aktywa_B_III_1_A_1 {
            get {
                return this.aktywa_B_III_1_A_1Field;
            }
            set {
                this.aktywa_B_III_1_A_1Field = value;
            }
        }

        public XMLSprFin.KwotyPozycji Aktywa_B_III_1_A_2 {
            get {
                return this.aktywa_B_III_1_A_2Field;
            }
            set {
                this.aktywa_B_III_1_A_2Field = value;
            }
        }

        public XMLSprFin.KwotyPozycji Aktywa_B_III_1_A_3 {
            get {
                return this.aktywa_B_III_1_A_3Field;
            }
            set {
                this.aktywa_B_III_1_A_3Field = value;
            }
        }

        public XMLSprFin.KwotyPozycji Aktywa_B_III_1_A_4 {
            get {
                return this.aktywa_B_III_1_A_4Field;
            }
            set {
                this.aktywa_B_III_1_A_4Field = value;
            }
        }
    }
}
