/*
 * Groups three decimal amounts with four children: the nodes Pasywa_B_III_1, Pasywa_B_III_2 and
 * Pasywa_B_III_3, and one KwotyPozycji item. Each amount is a decimal field with two faces: a
 * decimal property for code, which XmlSerializer ignores, and a string property that it maps to a
 * namespaced element. The string property formats and parses with two decimals and the invariant
 * culture. The KwotaB1 element appears only for non-zero values, and each child is written only
 * when set.
 */
using System.Xml.Serialization;

namespace XMLSprFin
{
    public class Pasywa_B_III
    {
        
        /// <summary>
        /// Holds the value for both KwotaA and KwotaAString, so writing one is immediately visible
        /// through the other.
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        private Pasywa_B_III_1 pasywa_B_III_1Field;
        
        private Pasywa_B_III_2 pasywa_B_III_2Field;
        
        private Pasywa_B_III_3 pasywa_B_III_3Field;
        
        private KwotyPozycji pasywa_B_III_4Field;
        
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
        /// All three amount elements share this namespace; the two literals join into one string at
        /// compile time.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defini" +
            "cjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            // The getter never returns null, so a KwotaA element is always present in the output.
            get {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal kwotaAValue;
                // A trailing sign is allowed, so "15-" reads as -15, while parentheses or a
                // currency symbol make the parse fail.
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
        /// Zero is both the default and the value that hides KwotaB1 from the XML, so an unset
        /// amount and a zero amount look the same.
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
        /// The name must match the KwotaB1String property exactly for XmlSerializer to find it.
        /// Renaming either one means KwotaB1 is always written, with no error.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return this.KwotaB1 != decimal.Zero;
        }
        /// <summary>
        /// Typed child node; null omits its element and everything below it.
        /// </summary>
        public Pasywa_B_III_1 Pasywa_B_III_1 {
            get {
                return this.pasywa_B_III_1Field;
            }
            set {
                this.pasywa_B_III_1Field = value;
            }
        }
        
        public Pasywa_B_III_2 Pasywa_B_III_2 {
            get {
                return this.pasywa_B_III_2Field;
            }
            set {
                this.pasywa_B_III_2Field = value;
            }
        }
        
        public Pasywa_B_III_3 Pasywa_B_III_3 {
            get {
                return this.pasywa_B_III_3Field;
            }
            set {
                this.pasywa_B_III_3Field = value;
            }
        }
        
        /// <summary>
        /// The only child here that is a plain KwotyPozycji rather than a nested node type.
        /// </summary>
        public KwotyPozycji Pasywa_B_III_4 {
            get {
                return this.pasywa_B_III_4Field;
            }
            set {
                this.pasywa_B_III_4Field = value;
            }
        }
    }
}
