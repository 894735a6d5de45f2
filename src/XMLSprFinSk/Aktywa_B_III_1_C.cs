/*
 * Carries one report item between code and XML with XmlSerializer. The decimals KwotaA, KwotaB and
 * KwotaB1 are the values code works with; their string twins are what the serializer reads and
 * writes, always in invariant "0.00" form. Around them sit five lists of KwotyPozycjiSprawozdania
 * and four KwotyPozycji values, which have no conversion. Nothing is set up in a constructor, so
 * amounts start at zero and references start null. KwotaB1 is written only when it is not zero.
 */
namespace XMLSprFinSk {
    using System.Xml.Serialization;
    
    public class Aktywa_B_III_1_C {
        /// <summary>
        /// Read and written by both KwotaA and KwotaAString; the string property holds no copy of
        /// its own.
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        /// <summary>
        /// Null by default, and the XmlElement attribute below means a null or empty list produces
        /// no PozycjaUszczegolawiajaca_1 elements.
        /// </summary>
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;
        
        private KwotyPozycji aktywa_B_III_1_C_1Field;
        
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;
        
        private KwotyPozycji aktywa_B_III_1_C_2Field;
        
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;
        
        private KwotyPozycji aktywa_B_III_1_C_3Field;
        
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_4field;
        
        private KwotyPozycji aktywa_B_III_1_C_4Field;
        
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_5field;
        
        /// <summary>
        /// Hidden from the serializer so the amount is not emitted twice; KwotaAString stands in
        /// for it in the XML.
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
                // The format is pinned to the invariant culture, so the text is the same under any
                // thread culture: 15 gives "15.00" and 0.125 gives "0.13", with the stored decimal
                // left unrounded.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                // Failure is silent: unparseable or null text leaves kwotaAField as it was. Text
                // with a comma group separator and a point, such as "12,000.00", parses to 12000.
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

        /// <summary>
        /// The namespace given here applies to this element only; list and KwotyPozycji elements in
        /// this class name none.
        /// </summary>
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
        /// This follows the ShouldSerialize naming convention that XmlSerializer checks before
        /// writing KwotaB1String. KwotaB1 = 0 writes nothing, and KwotaB1 = 5 writes "5.00".
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return this.KwotaB1 != decimal.Zero;
        }

        /// <summary>
        /// Each list item becomes a separate PozycjaUszczegolawiajaca_1 element with no enclosing
        /// collection element.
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
        /// This value is serialized under the property name Aktywa_B_III_1_C_1 and is omitted when
        /// null.
        /// </summary>
        public KwotyPozycji Aktywa_B_III_1_C_1 {
            get {
                return this.aktywa_B_III_1_C_1Field;
            }
            set {
                this.aktywa_B_III_1_C_1Field = value;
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
        
        public KwotyPozycji Aktywa_B_III_1_C_2 {
            get {
                return this.aktywa_B_III_1_C_2Field;
            }
            set {
                this.aktywa_B_III_1_C_2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
            get {
                return this.pozycjaUszczegolawiajaca_3field;
            }
            set {
                this.pozycjaUszczegolawiajaca_3field = value;
            }
        }
        
        public KwotyPozycji Aktywa_B_III_1_C_3 {
            get {
                return this.aktywa_B_III_1_C_3Field;
            }
            set {
                this.aktywa_B_III_1_C_3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 {
            get {
                return this.pozycjaUszczegolawiajaca_4field;
            }
            set {
                this.pozycjaUszczegolawiajaca_4field = value;
            }
        }
        
        public KwotyPozycji Aktywa_B_III_1_C_4 {
            get {
                return this.aktywa_B_III_1_C_4Field;
            }
            set {
                this.aktywa_B_III_1_C_4Field = value;
            }
        }

        /// <summary>
        /// The last member is a list with no KwotyPozycji following it, matching the B variant.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_5")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 {
            get {
                return this.pozycjaUszczegolawiajaca_5field;
            }
            set {
                this.pozycjaUszczegolawiajaca_5field = value;
            }
        }
    }
}
