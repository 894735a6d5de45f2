/*
 * Child node held by Pasywa_B_I, built like its parent: three decimal amounts, here with two
 * KwotyPozycji items. The amounts reach XML through string properties that XmlSerializer maps to
 * elements in one fixed namespace, while the decimal properties stay hidden from it. Formatting
 * and parsing use the invariant culture, and KwotaB1 is left out whenever it is zero.
 */
using System.Xml.Serialization;

namespace XMLSprFin {
    public class Pasywa_B_I_2 {
        
        /// <summary>
        /// One field per amount; both KwotaA properties read and write it.
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        /// <summary>
        /// References to KwotyPozycji items; they start null and are written only once assigned.
        /// </summary>
        private KwotyPozycji pasywa_B_I_2_1Field;
        
        private KwotyPozycji pasywa_B_I_2_2Field;
        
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
        /// Maps the string view to the KwotaA element, so XML text such as "250.00" ends up in the
        /// decimal field.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defini" +
            "cjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal kwotaAValue;
                // Any thousands separator must be a comma and the decimal point a dot, so "250,00"
                // does not read as 250.
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwotaAValue) == true)) {
                    this.kwotaAField = kwotaAValue;
                }
            }
        }
        
        /// <summary>
        /// Plain decimal access; assignment here needs no conversion.
        /// </summary>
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
                // Same format as KwotaA, so both amounts always carry exactly two decimals in the
                // XML.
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
        /// XmlSerializer looks this method up by the property name; zero means the KwotaB1 element
        /// is skipped.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return this.KwotaB1 != decimal.Zero;
        }
        /// <summary>
        /// Written when set; null means the element is absent.
        /// </summary>
        public KwotyPozycji Pasywa_B_I_2_1 {
            get {
                return this.pasywa_B_I_2_1Field;
            }
            set {
                this.pasywa_B_I_2_1Field = value;
            }
        }
        
        /// <summary>
        /// Second item, independent of the first; either may be null.
        /// </summary>
        public KwotyPozycji Pasywa_B_I_2_2 {
            get {
                return this.pasywa_B_I_2_2Field;
            }
            set {
                this.pasywa_B_I_2_2Field = value;
            }
        }
    }
}
