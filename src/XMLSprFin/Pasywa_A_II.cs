/*
 * Holds a node of the amount tree with three amounts and a single KwotyPozycji leaf,
 * Pasywa_A_II_1. Decimal properties are for code, and XmlSerializer reads and writes their string
 * twins. The twins format amounts with two decimals under InvariantCulture and parse them back
 * with NumberStyles.Number.
 */
namespace XMLSprFin {
    
    
    public class Pasywa_A_II {
        
        /// <summary>
        /// Shared by KwotaA and KwotaAString; the default 0 is still written as "0.00".
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        private KwotyPozycji pasywa_A_II_1Field;

        /// <summary>
        /// XmlIgnore keeps the decimal from being written next to its string twin under the same
        /// element name.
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
                // For example, 1500m gives "1500.00", with no group separator and a dot regardless
                // of culture.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal __v;
                // Text such as "1 500,00", written with a space as group separator and a comma as
                // decimal, does not parse under invariant rules, so the field keeps its previous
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

        /// <summary>
        /// Code-facing optional amount; set it to 0 to leave it out of the XML.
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
		/// Returns false only when KwotaB1 equals 0, which tells XmlSerializer to omit the KwotaB1
		/// element.
		/// </summary>
		public bool ShouldSerializeKwotaB1String()
		{ 
			return this.KwotaB1 != 0.0m;	
		}

        /// <summary>
        /// Only child of this node; when it is null, nothing is written for it.
        /// </summary>
        public XMLSprFin.KwotyPozycji Pasywa_A_II_1 {
            get {
                return this.pasywa_A_II_1Field;
            }
            set {
                this.pasywa_A_II_1Field = value;
            }
        }
    }
}
