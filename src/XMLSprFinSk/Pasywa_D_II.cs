/*
 * Gives a second liabilities position the same XML shape as its sibling types. It has three
 * amounts, two flat sub-items and one nested position, and each sub-item or position is bracketed
 * by lists of detail entries. Every amount is a decimal field exposed twice: a decimal property
 * for code, which the serializer ignores, and a string property that the serializer uses, with
 * fixed two-decimal invariant formatting and a parse that fails quietly. Elements come out in
 * declaration order. Null references and empty lists write nothing, and KwotaB1 is dropped when
 * its value is zero.
 */
namespace XMLSprFinSk {

    public class Pasywa_D_II {
        
        /// <summary>
        /// Read and written through both KwotaA and KwotaAString, so a change made through either
        /// property is visible through the other.
        /// </summary>
        private decimal kwotaAField;

        private decimal kwotaBField;

        /// <summary>
        /// Default zero, which also makes the KwotaB1 element absent from output until a non-zero
        /// amount is set.
        /// </summary>
        private decimal kwotaB1Field;

        /// <summary>
        /// A null list and an empty list give the same XML, since neither produces an element.
        /// </summary>
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;

        private KwotyPozycji pasywa_D_II_1Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;

        private KwotyPozycji pasywa_D_II_2Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;

        private Pasywa_D_II_3 pasywa_D_II_3Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_4field;

        /// <summary>
        /// Excluded from the XML so that the element name KwotaA belongs only to the string
        /// property below.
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
                // Invariant formatting keeps the dot on machines whose culture uses a decimal
                // comma. For example, 7m is written "7.00" and -0.5m is written "-0.50".
                return this.kwotaAField.ToString("0.00",System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal r;
                r = default(decimal);
                // Commas are accepted as thousands separators without checking group sizes, so
                // "12,5" reads as 125 rather than 12.5. Unparseable text leaves the previous
                // amount unchanged.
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
                // Same rule as KwotaA: NumberStyles.Number also allows a trailing sign, so "5-" is
                // stored as -5.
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
        /// Picked up by XmlSerializer through the ShouldSerialize naming pattern. Returning false
        /// omits KwotaB1 entirely, so a reader of the XML gets 0 from the field default.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() {
            return KwotaB1 != 0;
        }
        
        /// <summary>
        /// Repeated entries appear directly under this element, one element per item, named
        /// PozycjaUszczegolawiajaca_1.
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
        /// A flat sub-item of type KwotyPozycji, placed between the first and second detail lists.
        /// </summary>
        public KwotyPozycji Pasywa_D_II_1 {
            get {
                return this.pasywa_D_II_1Field;
            }
            set {
                this.pasywa_D_II_1Field = value;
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
        /// The second flat sub-item. It is omitted from the XML when null.
        /// </summary>
        public KwotyPozycji Pasywa_D_II_2 {
            get {
                return this.pasywa_D_II_2Field;
            }
            set {
                this.pasywa_D_II_2Field = value;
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
        /// The only nested position in this type. Its own amounts, sub-items and six detail lists
        /// are written inside this element.
        /// </summary>
        public Pasywa_D_II_3 Pasywa_D_II_3 {
            get {
                return this.pasywa_D_II_3Field;
            }
            set {
                this.pasywa_D_II_3Field = value;
            }
        }
        
        /// <summary>
        /// Closing detail list, written after Pasywa_D_II_3 because members follow their
        /// declaration order.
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
