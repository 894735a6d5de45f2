/*
 * Keeps three decimal amounts together with a KwotyPozycji item and a nested Pasywa_B_IV_2 node
 * for XmlSerializer. The decimal properties are the view for code. Their string twins are what
 * actually appear as namespaced elements: they are written with two decimals and read with a
 * lenient invariant-culture parse that ignores bad input. Only KwotaB1 is optional in the output,
 * appearing when it is not zero.
 */
using System.Xml.Serialization;

namespace XMLSprFin
{
    public class Pasywa_B_IV
    {
        
        /// <summary>
        /// The default zero is written out as "0.00" unless assigned.
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        private KwotyPozycji pasywa_B_IV_1Field;
        
        private Pasywa_B_IV_2 pasywa_B_IV_2Field;
        
        /// <summary>
        /// For code; the serializer never touches it directly.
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defini" +
            "cjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                // Always two decimal places, so the text round-trips: reading "12.30" back gives
                // 12.30.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal kwotaAValue;
                // Leading and trailing whitespace is accepted, so an element containing " 12.30 "
                // still parses.
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwotaAValue) == true)) {
                    this.kwotaAField = kwotaAValue;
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defini" +
            "cjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString {
            get {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal kwotaBValue;
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwotaBValue) == true)) {
                    this.kwotaBField = kwotaBValue;
                }
            }
        }
        
        /// <summary>
        /// Optional amount whose presence in the XML depends on ShouldSerializeKwotaB1String.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB1 {
            get {
                return this.kwotaB1Field;
            }
            set {
                this.kwotaB1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defini" +
            "cjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                // Values with more than two decimals are rounded in the text but not in the field,
                // so a write followed by a read can change the amount: 5.678 comes back as 5.68.
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal kwotaB1Value;
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwotaB1Value) == true)) {
                    this.kwotaB1Field = kwotaB1Value;
                }
            }
        }

        /// <summary>
        /// Evaluated on each serialization, so setting KwotaB1 back to zero removes the element
        /// from later output.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return this.KwotaB1 != decimal.Zero;
        }
        /// <summary>
        /// Written under its own name when assigned; null produces no element.
        /// </summary>
        public KwotyPozycji Pasywa_B_IV_1 {
            get {
                return this.pasywa_B_IV_1Field;
            }
            set {
                this.pasywa_B_IV_1Field = value;
            }
        }
        
        /// <summary>
        /// Nested node; its own contents are serialized inside this element.
        /// </summary>
        public Pasywa_B_IV_2 Pasywa_B_IV_2 {
            get {
                return this.pasywa_B_IV_2Field;
            }
            set {
                this.pasywa_B_IV_2Field = value;
            }
        }
    }
}
