/*
 * Node of the amount tree that owns three amounts and four children: an Aktywa_B_II_3_A subtree
 * and three KwotyPozycji leaves, B, C and D. The decimal amounts are hidden from XmlSerializer,
 * which reads and writes them through string properties in a fixed two-decimal invariant form.
 * Only KwotaB1 has a rule for being left out, applied when it is zero.
 */
namespace XMLSprFin {
    
    
    public class Aktywa_B_II_3 {
        
        /// <summary>
        /// Holds the amount for both KwotaA accessors; if unset it is 0 and is written as "0.00".
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        private Aktywa_B_II_3_A aktywa_B_II_3_AField;
        
        private KwotyPozycji aktywa_B_II_3_BField;
        
        private KwotyPozycji aktywa_B_II_3_CField;
        
        private KwotyPozycji aktywa_B_II_3_DField;

        /// <summary>
        /// XmlIgnore on each decimal property leaves a single serializable member per element name.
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
                // For example, 5m gives "5.00" and 5.555m gives "5.56", while the field still
                // holds 5.555.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal __v;
                // If the text is not a number under invariant rules, the assignment is skipped.
                // Deserialization therefore never fails on a bad amount; it only keeps the prior
                // value.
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
		/// Named so that XmlSerializer pairs it with KwotaB1String. A result of false, which
		/// happens for 0, keeps the KwotaB1 element out of the XML.
		/// </summary>
		public bool ShouldSerializeKwotaB1String()
		{ 
			return this.KwotaB1 != 0.0m;	
		}

        /// <summary>
        /// Typed subtree with its own amounts and leaves; when it is null, no element is written
        /// for it.
        /// </summary>
        public Aktywa_B_II_3_A Aktywa_B_II_3_A {
            get {
                return this.aktywa_B_II_3_AField;
            }
            set {
                this.aktywa_B_II_3_AField = value;
            }
        }

        /// <summary>
        /// Leaf positions B, C and D are plain KwotyPozycji, and each is omitted on output while it
        /// is null.
        /// </summary>
        public XMLSprFin.KwotyPozycji Aktywa_B_II_3_B {
            get {
                return this.aktywa_B_II_3_BField;
            }
            set {
                this.aktywa_B_II_3_BField = value;
            }
        }

        public XMLSprFin.KwotyPozycji Aktywa_B_II_3_C {
            get {
                return this.aktywa_B_II_3_CField;
            }
            set {
                this.aktywa_B_II_3_CField = value;
            }
        }

        public XMLSprFin.KwotyPozycji Aktywa_B_II_3_D {
            get {
                return this.aktywa_B_II_3_DField;
            }
            set {
                this.aktywa_B_II_3_DField = value;
            }
        }
    }
}
