/*
 * Serializes one report item with XmlSerializer. KwotaA, KwotaB and KwotaB1 are decimals exposed
 * to XML as invariant "0.00" strings. One KwotyPozycji value sits between two lists of
 * KwotyPozycjiSprawozdania. All fields start at zero or null, and KwotaB1 is written only when it
 * is not zero.
 */
namespace XMLSprFinSk {
    using System.Xml.Serialization;
    
    public class Pasywa_A_II {
        /// <summary>
        /// Shared by KwotaA and KwotaAString, so both views always agree.
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;
        
        private KwotyPozycji pasywa_A_II_1Field;
        
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;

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
        /// The serializer writes this string rather than the ignored decimal, under the element
        /// name and namespace given here.
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defi" +
            "nicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                // The invariant culture with "0.00" yields, for example, "980.00" for 980 and
                // "980.46" for 980.456, regardless of the local culture.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                // Unparseable or null text leaves kwotaAField untouched. Accepted input may carry
                // spaces, a sign and comma group separators, so "1,000" gives 1000.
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
        /// Checked by XmlSerializer through its naming convention, so KwotaB1 is omitted when it is
        /// zero, and a missing element reads back as zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return this.KwotaB1 != decimal.Zero;
        }

        /// <summary>
        /// Each list entry becomes its own PozycjaUszczegolawiajaca_1 element, with no wrapper, and
        /// a null list produces none.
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
        /// The only KwotyPozycji in this class, written under its property name and omitted when
        /// null.
        /// </summary>
        public KwotyPozycji Pasywa_A_II_1 {
            get {
                return this.pasywa_A_II_1Field;
            }
            set {
                this.pasywa_A_II_1Field = value;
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
