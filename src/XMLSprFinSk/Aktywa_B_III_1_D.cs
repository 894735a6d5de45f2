/*
 * Binds one report item to XML through XmlSerializer. It has the same three-amount pattern as its
 * sibling types: decimals for code, with "0.00" invariant strings on the wire. It also carries
 * four lists of KwotyPozycjiSprawozdania and three KwotyPozycji values in between them. Every
 * field starts at its default, zero or null, because there is no constructor. KwotaB1 is dropped
 * from output when it is zero.
 */
namespace XMLSprFinSk {
    using System.Xml.Serialization;
    
    public class Aktywa_B_III_1_D {
        /// <summary>
        /// One field backs both KwotaA and KwotaAString, which keeps the decimal and text views in
        /// step.
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;

        private decimal kwotaB1Field;

        /// <summary>
        /// Remains null until set or deserialized; there are four such lists here, one fewer than
        /// in the B and C variants.
        /// </summary>
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;

        private KwotyPozycji aktywa_B_III_1_D_1Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;
        
        private KwotyPozycji aktywa_B_III_1_D_2Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;

        private KwotyPozycji aktywa_B_III_1_D_3Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_4field;
        
        /// <summary>
        /// XmlIgnore leaves serialization of this amount to KwotaAString.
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
                // Produces invariant two-decimal text: 7 becomes "7.00" and -0.5 becomes "-0.50",
                // and no group separator is ever written.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                // The parsed value is stored only on success. On failure, null input included, the
                // earlier value survives and no exception reaches the serializer.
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
        /// XmlSerializer consults this method before writing KwotaB1String, so a zero amount leaves
        /// no KwotaB1 element, unlike KwotaA and KwotaB.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return this.KwotaB1 != decimal.Zero;
        }

        /// <summary>
        /// Items are written as repeated PozycjaUszczegolawiajaca_1 elements directly under this
        /// element.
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
        /// Named in XML after the property because no attribute renames it; it is skipped when
        /// null.
        /// </summary>
        public KwotyPozycji Aktywa_B_III_1_D_1 {
            get {
                return this.aktywa_B_III_1_D_1Field;
            }
            set {
                this.aktywa_B_III_1_D_1Field = value;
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

        public KwotyPozycji Aktywa_B_III_1_D_2 {
            get {
                return this.aktywa_B_III_1_D_2Field;
            }
            set {
                this.aktywa_B_III_1_D_2Field = value;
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
        
        public KwotyPozycji Aktywa_B_III_1_D_3 {
            get {
                return this.aktywa_B_III_1_D_3Field;
            }
            set {
                this.aktywa_B_III_1_D_3Field = value;
            }
        }

        /// <summary>
        /// The fourth list closes the class with no KwotyPozycji after it.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 {
            get {
                return this.pozycjaUszczegolawiajaca_4field;
            }
            set {
                this.pozycjaUszczegolawiajaca_4field = value;
            }
        }
    }
}
