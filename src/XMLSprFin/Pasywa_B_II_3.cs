/*
 * The Pasywa_B_II_3 node held by Pasywa_B_II: three decimal amounts followed by five KwotyPozycji
 * items, suffixed A to E. Each amount is kept in one decimal field. Code reaches it through a
 * decimal property, and XmlSerializer reaches it through a string property that formats with
 * "0.00" and parses with NumberStyles.Number, both in the invariant culture. KwotaB1 is skipped on
 * output when it is zero, and each KwotyPozycji item is skipped when null.
 */
using System.Xml.Serialization;

namespace XMLSprFin
{
    public class Pasywa_B_II_3
    {
        
        /// <summary>
        /// Shared backing for both KwotaA properties; parsing never clears it.
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        private KwotyPozycji pasywa_B_II_3_AField;
        
        private KwotyPozycji pasywa_B_II_3_BField;
        
        private KwotyPozycji pasywa_B_II_3_CField;
        
        private KwotyPozycji pasywa_B_II_3_DField;
        
        private KwotyPozycji pasywa_B_II_3_EField;
        
        /// <summary>
        /// XmlIgnore keeps this out of the XML, so only the formatted string represents the amount.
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
                // The invariant culture fixes the separator as a dot, so a Polish or German locale
                // still yields "99.90" rather than "99,90".
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal kwotaAValue;
                // On a failed parse the setter does nothing, so text such as "abc" leaves the
                // amount at its earlier value, which is zero on a new object.
                if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwotaAValue) == true)) {
                    this.kwotaAField = kwotaAValue;
                }
            }
        }
        
        /// <summary>
        /// Like KwotaA, this amount is written on every serialization, zero included.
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
        /// Kept as a decimal like the other two; only its serialization is conditional.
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
        /// Exact comparison with decimal zero: 0.004 is non-zero and gets written, though it prints
        /// as "0.00".
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return this.KwotaB1 != decimal.Zero;
        }
        /// <summary>
        /// First of five KwotyPozycji items; each is an independent reference and may be null.
        /// </summary>
        public KwotyPozycji Pasywa_B_II_3_A {
            get {
                return this.pasywa_B_II_3_AField;
            }
            set {
                this.pasywa_B_II_3_AField = value;
            }
        }
        
        public KwotyPozycji Pasywa_B_II_3_B {
            get {
                return this.pasywa_B_II_3_BField;
            }
            set {
                this.pasywa_B_II_3_BField = value;
            }
        }
        
        public KwotyPozycji Pasywa_B_II_3_C {
            get {
                return this.pasywa_B_II_3_CField;
            }
            set {
                this.pasywa_B_II_3_CField = value;
            }
        }
        
        public KwotyPozycji Pasywa_B_II_3_D {
            get {
                return this.pasywa_B_II_3_DField;
            }
            set {
                this.pasywa_B_II_3_DField = value;
            }
        }
        
        /// <summary>
        /// Last of the five items; another item would need its own field and property in the same
        /// pattern.
        /// </summary>
        public KwotyPozycji Pasywa_B_II_3_E {
            get {
                return this.pasywa_B_II_3_EField;
            }
            set {
                this.pasywa_B_II_3_EField = value;
            }
        }
    }
}
