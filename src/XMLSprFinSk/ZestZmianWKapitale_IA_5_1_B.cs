/*
 * Describes the position nested under IA_5_1 as IA_5_1_B. It has the same three amounts as its
 * parent, and the same zero rule for KwotaB1, around one KwotyPozycji child and two detail lists.
 * Each amount is reached as a decimal by code and as a two-decimal invariant string by the
 * serializer, both over one shared field, so the XML text never depends on the machine culture.
 */
namespace XMLSprFinSk {
    using System.Xml.Serialization;
    /// <remarks/>
    public class ZestZmianWKapitale_IA_5_1_B {
        /// <summary>
        /// Shared by KwotaA and KwotaAString, and 0 until either one is assigned.
        /// </summary>
        private decimal KwotaAField;
        private decimal KwotaBField;
        /// <summary>
        /// A zero here suppresses the KwotaB1 element, because ShouldSerializeKwotaB1String reads
        /// it.
        /// </summary>
        private decimal KwotaB1Field;
        private System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1Field;
        /// <summary>
        /// Child position stored under a field name that differs from the IA_5_1_B_1 property, and
        /// only the property name reaches the XML.
        /// </summary>
        private XMLSprFinSk.KwotyPozycji ZestZmianWKapitale_IA_5_1_B_1Field;
        private System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2Field;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA {
            // Hidden from XmlSerializer, so only the string form below is written.
            get {
                return this.KwotaAField;
            }
            set {
                this.KwotaAField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Def" +
            "inicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                // Rounds to two places with a dot, so 0.5m gives "0.50" and 1000000m gives
                // "1000000.00" with no group separator.
                return this.KwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal dek = default(decimal);
                // A failed parse keeps the old value. For example "(5)" is rejected because
                // NumberStyles.Number does not allow parentheses, and "-250.5" is accepted as
                // -250.5.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out dek)) this.KwotaAField = dek;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB {
            get {
                return this.KwotaBField;
            }
            set {
                this.KwotaBField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Def" +
            "inicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.KwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal dek = default(decimal);
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out dek)) this.KwotaBField = dek;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB1 {
            get {
                return this.KwotaB1Field;
            }
            set {
                this.KwotaB1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Def" +
            "inicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.KwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal dek = default(decimal);
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out dek)) this.KwotaB1Field = dek;
            }
        }

        /// <summary>
        /// Keeps KwotaB1 out of the XML when its value is exactly zero. KwotaA and KwotaB have no
        /// such method here, so they are written even when they are 0, as "0.00".
        /// </summary>
        public bool ShouldSerializeKwotaB1String() { return KwotaB1 != 0; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
            get {
                // Each item is written as a separate PozycjaUszczegolawiajaca_1 element under this
                // position, and a null list writes none.
                return this.PozycjaUszczegolawiajaca_1Field;
            }
            set {
                this.PozycjaUszczegolawiajaca_1Field = value;
            }
        }

        /// <remarks/>
        public XMLSprFinSk.KwotyPozycji IA_5_1_B_1 {
            get {
                // A null child is omitted from the output.
                return this.ZestZmianWKapitale_IA_5_1_B_1Field;
            }
            set {
                this.ZestZmianWKapitale_IA_5_1_B_1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
            get {
                // Last member declared, so its items follow the IA_5_1_B_1 element.
                return this.PozycjaUszczegolawiajaca_2Field;
            }
            set {
                this.PozycjaUszczegolawiajaca_2Field = value;
            }
        }
    }
}
