/*
 * Middle node of the amount tree under Aktywa_B_III, with three decimal amounts of its own and
 * three typed child subtrees, Aktywa_B_III_1_A, _B and _C. Each amount has a decimal property for
 * code and a string property that XmlSerializer binds to the element of the same name. The string
 * property converts with invariant culture in both directions.
 */
namespace XMLSprFin {
    
    
    public class Aktywa_B_III_1 {
        
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        /// <summary>
        /// Zero by default, which also means nothing is written for it; see
        /// ShouldSerializeKwotaB1String.
        /// </summary>
        private decimal kwotaB1Field;
        
        private Aktywa_B_III_1_A aktywa_B_III_1_AField;
        
        private Aktywa_B_III_1_B aktywa_B_III_1_BField;
        
        private Aktywa_B_III_1_C aktywa_B_III_1_CField;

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
                // The custom format "0.00" rounds to two places: 99.999m gives "100.00" and -3m
                // gives "-3.00". No group separators are emitted.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal __v;
                // Parsing is culture-independent, so a comma-decimal input such as "12,50" is not
                // read as twelve and a half. Any failed parse silently keeps the previous value.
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
        /// Decimal view for code; the serializer ignores it and goes through KwotaB1String.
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
		/// XmlSerializer consults this before writing KwotaB1String. A KwotaB1 of exactly 0 (0.00m
		/// counts too) yields false, so the element is omitted, and reading such XML leaves the
		/// field at 0.
		/// </summary>
		public bool ShouldSerializeKwotaB1String()
		{ 
			return this.KwotaB1 != 0.0m;	
		}

        /// <summary>
        /// Subtree for the A branch. If left null it is skipped on output, and its element name is
        /// the property name because no XmlElement attribute renames it.
        /// </summary>
        public Aktywa_B_III_1_A Aktywa_B_III_1_A {
            get {
                return this.aktywa_B_III_1_AField;
            }
            set {
                this.aktywa_B_III_1_AField = value;
            }
        }

        public Aktywa_B_III_1_B Aktywa_B_III_1_B {
            get {
                return this.aktywa_B_III_1_BField;
            }
            set {
                this.aktywa_B_III_1_BField = value;
            }
        }

        public Aktywa_B_III_1_C Aktywa_B_III_1_C {
            get {
                return this.aktywa_B_III_1_CField;
            }
            set {
                this.aktywa_B_III_1_CField = value;
            }
        }
    }
}
