/*
 * Maps one liabilities position to XML through XmlSerializer. It carries three decimal amounts,
 * two lower-level positions, and four lists of detail entries that sit before, between and after
 * those positions. Each amount lives in a single decimal field shared by two properties: the
 * serializer skips the decimal one and reads and writes the string one, so code works with numbers
 * while the XML holds fixed two-decimal text. The list and position properties are plain
 * references that the serializer fills while reading and writes only when they are set. KwotaB1 is
 * the only amount that can be left out of the output, through its ShouldSerialize method.
 */
namespace XMLSprFinSk {
    
    public class Pasywa_D_I {
        
        /// <summary>
        /// Shared store for KwotaA and KwotaAString. It starts at zero, so when the KwotaA element
        /// is missing or unreadable the amount stays 0.
        /// </summary>
        private decimal kwotaAField;

        private decimal kwotaBField;

        /// <summary>
        /// The optional amount. While it equals zero, ShouldSerializeKwotaB1String keeps the
        /// KwotaB1 element out of the output.
        /// </summary>
        private decimal kwotaB1Field;

        /// <summary>
        /// Null until code or the serializer assigns it. While reading, XmlSerializer creates the
        /// list and stores it through the setter when it meets the first matching element.
        /// </summary>
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;

        private KwotyPozycji pasywa_D_I_1Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;

        private Pasywa_D_I_2 pasywa_D_I_2Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;

        private Pasywa_D_I_3 pasywa_D_I_3Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_4field;

        /// <summary>
        /// Hidden from the serializer so that only the string form below reaches the XML. A value
        /// set here is what KwotaAString returns.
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
                // Always written with two decimals and a dot, whatever the thread culture: 1234.5
                // becomes "1234.50", 3.456 becomes "3.46", and zero becomes "0.00". This element
                // is therefore written even when the amount is empty.
                return this.kwotaAField.ToString("0.00",System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal r;
                r = default(decimal);
                // Invariant culture with NumberStyles.Number accepts a sign, surrounding spaces, a
                // dot as the decimal point and commas as group separators, so "-1,234.56" gives
                // -1234.56. Text that fails to parse, including null, empty text or a number too
                // large for decimal, is dropped without an error and the field keeps its earlier
                // value.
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
        /// XmlSerializer finds this method by name and calls it before writing KwotaB1String; when
        /// it returns false the element is left out. The test uses the decimal, not the text, so
        /// 0.001 is not zero and is written, but as "0.00".
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return KwotaB1 != 0;
        }
        
        /// <summary>
        /// With XmlElementAttribute on a list, each entry is written as its own sibling element,
        /// with no wrapping element around them. A null or empty list writes nothing.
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
        /// Has no attribute, so the element takes the property's name. A null value is omitted on
        /// output, and the property stays null when the input lacks the element.
        /// </summary>
        public KwotyPozycji Pasywa_D_I_1 {
            get {
                return this.pasywa_D_I_1Field;
            }
            set {
                this.pasywa_D_I_1Field = value;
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
        /// Nested position with its own amounts and lists, serialized as one child element between
        /// the second and third detail lists.
        /// </summary>
        public Pasywa_D_I_2 Pasywa_D_I_2 {
            get {
                return this.pasywa_D_I_2Field;
            }
            set {
                this.pasywa_D_I_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
            get {
                return this.pozycjaUszczegolawiajaca_3field;
            }
            set {
                this.pozycjaUszczegolawiajaca_3field = value;
            }
        }
        
        /// <summary>
        /// Another nested position. Like the others, it is written only when it is not null.
        /// </summary>
        public Pasywa_D_I_3 Pasywa_D_I_3 {
            get {
                return this.pasywa_D_I_3Field;
            }
            set {
                this.pasywa_D_I_3Field = value;
            }
        }
        
        /// <summary>
        /// The last detail list. With no Order set, XmlSerializer follows the order in which
        /// members are declared, so moving a property changes where its elements appear among the
        /// amounts and positions.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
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
