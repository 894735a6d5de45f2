/*
 * Holds one position for XmlSerializer. It has three amounts kept as decimals, and four detail
 * lists interleaved with three child objects. Program code reads and writes KwotaA, KwotaB and
 * KwotaB1, while XML reading and writing go only through their string twins, which format and
 * parse the same backing fields. The Aktywa_A_III_1 child repeats this layout one level down, and
 * the other two children are KwotyPozycji objects. Nothing is calculated here; values pass through
 * as set.
 */
namespace XMLSprFinSk {
    using System.Xml.Serialization;
    using System.Collections.Generic;

    public class Aktywa_A_III {
        
        /// <summary>
        /// Single store behind both KwotaA and KwotaAString, so a value set through either property
        /// is seen by the other.
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        /// <summary>
        /// Zero by default; while it stays zero, ShouldSerializeKwotaB1String keeps the KwotaB1
        /// element out of the output.
        /// </summary>
        private decimal kwotaB1Field;
        
        /// <summary>
        /// Holds the list reference exactly as the caller or the serializer assigns it; null until
        /// assigned.
        /// </summary>
        private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;
        
        private Aktywa_A_III_1 aktywa_A_III_1Field;
        
        private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;
        
        private KwotyPozycji aktywa_A_III_2Field;
        
        private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;
        
        private KwotyPozycji aktywa_A_III_3Field;
        
        private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_4field;
        
        /// <summary>
        /// Ignored by the serializer so the amount appears in XML only once, through KwotaAString.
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defin" +
            "icjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString {
            get {
                // A fixed pattern with invariant culture gives a dot, exactly two decimals and no
                // grouping on any machine: 1234.5 becomes "1234.50", -3 becomes "-3.00", and 0.456
                // rounds to "0.46".
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                // If parsing fails, the field keeps its earlier value, which is 0 on a new object,
                // and no exception is raised. This happens for null, empty text, letters, or
                // exponent form such as 1E3.
                decimal castValue = new decimal();
                // NumberStyles.Number allows surrounding spaces, a sign and a dot decimal point,
                // so " -12.50 " is read as -12.50.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out castValue))
                    this.kwotaAField = castValue;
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

        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defin" +
            "icjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal castValue = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out castValue))
                    this.kwotaBField = castValue;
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defin" +
            "icjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String {
            get {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal castValue = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out castValue))
                    this.kwotaB1Field = castValue;
            }
        }

        /// <summary>
        /// XmlSerializer finds this method by its ShouldSerialize-plus-property-name pattern and
        /// writes KwotaB1 only when it returns true. KwotaA and KwotaB have no such method, so they
        /// are always written, even as "0.00".
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            // Tests the stored decimal, not the formatted string, so any nonzero value, even
            // 0.001, keeps the element.
            return KwotaB1 != 0.00M;
        }

        /// <summary>
        /// Each list item becomes its own PozycjaUszczegolawiajaca_1 element directly inside this
        /// one, with no wrapper; a null or empty list writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
            get {
                return this.pozycjaUszczegolawiajaca_1field;
            }
            set {
                this.pozycjaUszczegolawiajaca_1field = value;
            }
        }
        
        /// <summary>
        /// Has no attribute, so the element takes the property name, and its content follows the
        /// Aktywa_A_III_1 class with its own amounts and lists.
        /// </summary>
        public Aktywa_A_III_1 Aktywa_A_III_1 {
            get {
                return this.aktywa_A_III_1Field;
            }
            set {
                this.aktywa_A_III_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
            get {
                return this.pozycjaUszczegolawiajaca_2field;
            }
            set {
                this.pozycjaUszczegolawiajaca_2field = value;
            }
        }
        
        public KwotyPozycji Aktywa_A_III_2 {
            get {
                return this.aktywa_A_III_2Field;
            }
            set {
                this.aktywa_A_III_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
            get {
                return this.pozycjaUszczegolawiajaca_3field;
            }
            set {
                this.pozycjaUszczegolawiajaca_3field = value;
            }
        }
        
        public KwotyPozycji Aktywa_A_III_3 {
            get {
                return this.aktywa_A_III_3Field;
            }
            set {
                this.aktywa_A_III_3Field = value;
            }
        }
        
        /// <summary>
        /// Trailing list with no child after it, so the class ends on a detail list rather than a
        /// child.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 {
            get {
                return this.pozycjaUszczegolawiajaca_4field;
            }
            set {
                this.pozycjaUszczegolawiajaca_4field = value;
            }
        }
    }
}
