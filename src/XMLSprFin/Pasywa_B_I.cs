/*
 * Holds three decimal amounts plus three children: one KwotyPozycji item and the Pasywa_B_I_2 and
 * Pasywa_B_I_3 objects, which repeat the same amount layout one level down. XmlSerializer walks
 * this tree, writing each node's amounts through its string properties and descending into the
 * children that are not null. Each amount keeps one decimal field behind an ignored decimal
 * property and a serialized string property. KwotaB1 is omitted at every level where it is zero.
 */
using System.Xml.Serialization;

namespace XMLSprFin {
    public class Pasywa_B_I {
        
        /// <summary>
        /// No separate text copy exists, so the decimal and string views cannot drift apart.
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        private KwotyPozycji pasywa_B_I_1Field;
        
        private Pasywa_B_I_2 pasywa_B_I_2Field;
        
        private Pasywa_B_I_3 pasywa_B_I_3Field;
        
        /// <summary>
        /// Assigning here skips formatting and parsing, so every digit of the value is kept in
        /// memory.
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
            // Rounding to two places happens only on output: 7.129 stays 7.129 in the field but is
            // written as "7.13".
            get {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal kwotaAValue;
                // Failure is silent. The setter returns nothing, so a caller cannot tell that the
                // text was discarded.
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
        /// Reading XML without a KwotaB1 element leaves the field at zero, and this guard then
        /// keeps it out of the next output.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return this.KwotaB1 != decimal.Zero;
        }
        public KwotyPozycji Pasywa_B_I_1 {
            get {
                return this.pasywa_B_I_1Field;
            }
            set {
                this.pasywa_B_I_1Field = value;
            }
        }
        
        /// <summary>
        /// Child node carrying its own three amounts and two KwotyPozycji items; null omits the
        /// whole subtree.
        /// </summary>
        public Pasywa_B_I_2 Pasywa_B_I_2 {
            get {
                return this.pasywa_B_I_2Field;
            }
            set {
                this.pasywa_B_I_2Field = value;
            }
        }
        
        /// <summary>
        /// Nothing here relates the children's amounts to this object's KwotaA or KwotaB, so
        /// whoever fills the tree must keep any totals consistent.
        /// </summary>
        public Pasywa_B_I_3 Pasywa_B_I_3 {
            get {
                return this.pasywa_B_I_3Field;
            }
            set {
                this.pasywa_B_I_3Field = value;
            }
        }
    }
}
