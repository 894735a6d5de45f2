/*
 * Models a liabilities sub-position with three amounts, two KwotyPozycji sub-items and three lists
 * of detail entries placed around them, in the form XmlSerializer reads and writes. Amounts are
 * kept as decimals, and the serializer sees them only as two-decimal invariant text through paired
 * string properties. Text that does not parse leaves the amount unchanged. KwotaB1 is written only
 * when it is non-zero, and sub-items and lists appear only when set.
 */
namespace XMLSprFinSk {
    public class Pasywa_D_I_2 {
        
        /// <summary>
        /// Backing value for both views of KwotaA. A freshly created object serializes it as
        /// "0.00".
        /// </summary>
        private decimal kwotaAField;

        private decimal kwotaBField;

        /// <summary>
        /// Zero here both means "no amount" and suppresses the KwotaB1 element on output.
        /// </summary>
        private decimal kwotaB1Field;

        /// <summary>
        /// Null by default. Code that adds entries must first assign a list, or it will hit a null
        /// reference.
        /// </summary>
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;

        private KwotyPozycji pasywa_D_I_2_1Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;

        private KwotyPozycji pasywa_D_I_2_2Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;

        /// <summary>
        /// Decimal view for calculations. The serializer ignores it and goes through KwotaAString.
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                // Fixed two decimals with a dot: 2500m gives "2500.00", and 0.1m gives "0.10".
                return this.kwotaAField.ToString("0.00",System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal r;
                r = default(decimal);
                // A dot is the only decimal separator accepted, and commas are taken as grouping,
                // so "1,5" is read as 15. Failed parses are ignored without an error.
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out r) == true)) {
                    this.kwotaAField = r;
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00",System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal r;
                r = default(decimal);
                // Same parsing as KwotaA: an unreadable KwotaB element leaves the amount at its
                // previous value, which is zero for a new object.
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out r) == true)) {
                    this.kwotaBField = r;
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeT" +
            "ypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00",System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal r;
                r = default(decimal);
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out r) == true)) {
                    this.kwotaB1Field = r;
                }
            }
        }
        
        /// <summary>
        /// Checked by XmlSerializer before it writes KwotaB1String. A zero amount, including one
        /// written as "-0.00", produces no element.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return KwotaB1 != 0;
        }
        
        /// <summary>
        /// Detail entries before the first sub-item. Each one is written as its own element, with
        /// no wrapper element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
            get {
                return this.pozycjaUszczegolawiajaca_1field;
            }
            set {
                this.pozycjaUszczegolawiajaca_1field = value;
            }
        }
        
        /// <summary>
        /// First sub-item. It is omitted when null and left null when the input does not contain
        /// it.
        /// </summary>
        public KwotyPozycji Pasywa_D_I_2_1 {
            get {
                return this.pasywa_D_I_2_1Field;
            }
            set {
                this.pasywa_D_I_2_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
            get {
                return this.pozycjaUszczegolawiajaca_2field;
            }
            set {
                this.pozycjaUszczegolawiajaca_2field = value;
            }
        }
        
        /// <summary>
        /// Second sub-item, written between the second and third detail lists.
        /// </summary>
        public KwotyPozycji Pasywa_D_I_2_2 {
            get {
                return this.pasywa_D_I_2_2Field;
            }
            set {
                this.pasywa_D_I_2_2Field = value;
            }
        }
        
        /// <summary>
        /// Trailing list. Declaration order places it last in the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
            get {
                return this.pozycjaUszczegolawiajaca_3field;
            }
            set {
                this.pozycjaUszczegolawiajaca_3field = value;
            }
        }
    }
}
