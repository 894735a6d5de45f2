/*
 * Stores three decimal amounts and one nested KwotyPozycji item for XmlSerializer. Each amount
 * lives in a single decimal field that can be reached two ways: through a decimal property that
 * the serializer skips, and through a string property that it writes as an element in a fixed
 * namespace. Code works with the decimals and the serializer sees only the strings, so both views
 * always show the same value.
 */
using System.Xml.Serialization;

namespace XMLSprFin {
    public class Pasywa_A_III {
        
        /// <summary>
        /// Shared by KwotaA and KwotaAString. It starts at zero, so a fresh object still writes
        /// KwotaA as "0.00".
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        private KwotyPozycji pasywa_A_III_1Field;
        
        /// <summary>
        /// Ignored by XML so the amount is not emitted twice; its element comes from KwotaAString.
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

        /// <summary>
        /// Formats with "0.00" in the invariant culture, so 1234.5 is written as "1234.50" and
        /// 1234.567 as "1234.57", whatever the machine's locale.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defini" +
            "cjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal kwotaAValue;
                // Text that fails to parse, including null or an empty string, is ignored; the
                // field keeps its previous value and nothing is thrown.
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
        /// XmlSerializer calls this by name before writing KwotaB1String. Returning false for zero
        /// drops that element, whereas KwotaA and KwotaB are written even when zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return this.KwotaB1 != decimal.Zero;
        }
        /// <summary>
        /// Written as an element named after the property; null means no element.
        /// </summary>
        public KwotyPozycji Pasywa_A_III_1 {
            get {
                return this.pasywa_A_III_1Field;
            }
            set {
                this.pasywa_A_III_1Field = value;
            }
        }
    }
}
