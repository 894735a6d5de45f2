/*
 * Second child node of Pasywa_B_I, laid out like Pasywa_B_I_2 with three decimal amounts and two
 * KwotyPozycji items. Code works with the decimal properties, and XmlSerializer works only with
 * the string properties. These format to two decimals on write and parse leniently on read,
 * keeping the old value when the text is invalid. KwotaB1 is written only when it is not zero.
 */
using System.Xml.Serialization;

namespace XMLSprFin {
    public class Pasywa_B_I_3 {
        
        /// <summary>
        /// A new instance starts at zero, which is what KwotaAString reports until something is
        /// assigned.
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        private KwotyPozycji pasywa_B_I_3_1Field;
        
        private KwotyPozycji pasywa_B_I_3_2Field;
        
        /// <summary>
        /// Ignored for XML because KwotaAString already represents the same field.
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
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal kwotaAValue;
                // NumberStyles.Number with the invariant culture accepts "-1,000.5" as -1000.5.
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
                // Formatting uses the invariant culture, so the output does not depend on the
                // thread's current culture.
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
        /// Zero here doubles as "absent" in the XML.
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
                    // Only this assignment changes the field, and no range check is applied, so
                    // negative or very large parsed amounts are stored as given.
                    this.kwotaB1Field = kwotaB1Value;
                }
            }
        }

        public bool ShouldSerializeKwotaB1String()
        {
            // Uses the decimal property, so a KwotaB1 set from text such as "0" or "0.00" counts
            // as zero and is not written.
            return this.KwotaB1 != decimal.Zero;
        }
        /// <summary>
        /// First KwotyPozycji item; null skips the element.
        /// </summary>
        public KwotyPozycji Pasywa_B_I_3_1 {
            get {
                return this.pasywa_B_I_3_1Field;
            }
            set {
                this.pasywa_B_I_3_1Field = value;
            }
        }
        
        /// <summary>
        /// Second item, serialized under its own property name when not null.
        /// </summary>
        public KwotyPozycji Pasywa_B_I_3_2 {
            get {
                return this.pasywa_B_I_3_2Field;
            }
            set {
                this.pasywa_B_I_3_2Field = value;
            }
        }
    }
}
