/*
 * Serializes another liabilities sub-position with XmlSerializer, shaped like Pasywa_D_I_2: three
 * amounts, two KwotyPozycji sub-items and three detail lists around them. Each amount has a
 * decimal field behind both a decimal property, which the serializer skips, and a string property,
 * which it writes as "0.00"-formatted invariant text and reads with a parse that fails quietly.
 * Members appear in declaration order. Null sub-items, null or empty lists and a zero KwotaB1
 * write nothing.
 */
namespace XMLSprFinSk {

    public class Pasywa_D_I_3 {
        
        /// <summary>
        /// Shared by KwotaA and KwotaAString. It is zero until set, and zero is written as "0.00".
        /// </summary>
        private decimal kwotaAField;

        private decimal kwotaBField;

        /// <summary>
        /// While this is zero, ShouldSerializeKwotaB1String returns false and no KwotaB1 element is
        /// written.
        /// </summary>
        private decimal kwotaB1Field;

        /// <summary>
        /// Starts null. The serializer creates and assigns the list when it reads the first
        /// matching element.
        /// </summary>
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;

        private KwotyPozycji pasywa_D_I_3_1Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;

        private KwotyPozycji pasywa_D_I_3_2Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;

        /// <summary>
        /// XmlIgnore keeps the decimal out of the XML. Values set here are seen only through
        /// KwotaAString.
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
                // Invariant culture and the "0.00" pattern give the same text on every machine:
                // 42.1m is written "42.10", and 5.678m is written "5.68".
                return this.kwotaAField.ToString("0.00",System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal r;
                r = default(decimal);
                // NumberStyles.Number allows a sign, spaces and commas as group separators, but no
                // currency symbol or exponent. So "1e3" fails, and the field keeps its old value.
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
                // Handles KwotaB text the same way. A number outside the decimal range fails to
                // parse and is ignored.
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
        /// Name-based hook for XmlSerializer. It compares the decimal with zero, so a tiny non-zero
        /// amount is still written, rounded to "0.00".
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return KwotaB1 != 0;
        }
        
        /// <summary>
        /// Entries before the first sub-item, each written as a separate PozycjaUszczegolawiajaca_1
        /// element.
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
        /// First sub-item. It has no attribute, so the element takes the property name and is
        /// skipped when null.
        /// </summary>
        public KwotyPozycji Pasywa_D_I_3_1 {
            get {
                return this.pasywa_D_I_3_1Field;
            }
            set {
                this.pasywa_D_I_3_1Field = value;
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
        /// Second sub-item, between the second and third detail lists.
        /// </summary>
        public KwotyPozycji Pasywa_D_I_3_2 {
            get {
                return this.pasywa_D_I_3_2Field;
            }
            set {
                this.pasywa_D_I_3_2Field = value;
            }
        }
        
        /// <summary>
        /// Final detail list, written last because members are emitted in declaration order.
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
