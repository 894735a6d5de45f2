/*
 * Represents the position nested inside Aktywa_A_V for XmlSerializer. Its three amounts are
 * decimal fields, exposed as decimals to code and as two-decimal invariant strings to the
 * serializer, and KwotaB1 is left out of the XML when zero. After the amounts come five detail
 * lists interleaved with four children. The children's types, Aktywa_A_V_3_A to Aktywa_A_V_3_D,
 * are each separate classes rather than KwotyPozycji.
 */
namespace XMLSprFinSk {
    using System.Xml.Serialization;
    using System.Collections.Generic;
    
    public class Aktywa_A_V_3 {
        
        /// <summary>
        /// Backing value for both KwotaA views; parse failures in KwotaAString leave it unchanged.
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        /// <summary>
        /// Its value alone decides whether KwotaB1 appears in the output.
        /// </summary>
        private decimal kwotaB1Field;
        
        private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;
        
        /// <summary>
        /// Holds a child of its own dedicated class rather than KwotyPozycji; null until assigned,
        /// and omitted from XML while null.
        /// </summary>
        private Aktywa_A_V_3_A aktywa_A_V_3_AField;
        
        private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;
        
        private Aktywa_A_V_3_B aktywa_A_V_3_BField;
        
        private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;
        
        private Aktywa_A_V_3_C aktywa_A_V_3_CField;
        
        private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_4field;
        
        private Aktywa_A_V_3_D aktywa_A_V_3_DField;
        
        private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_5field;
        
        /// <summary>
        /// Not serialized directly; the KwotaA element comes from KwotaAString.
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
                // Produces the same text for the same amount on every machine; 0 is written as
                // "0.00", never as "0" or "0,00".
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal castValue = new decimal();
                // Text that parses changes the field. Text that does not, such as "abc" or "", is
                // dropped without error, so the document still loads with that amount unchanged.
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
                // KwotaB uses the same fixed format as its setter's parse, so it round-trips:
                // "99.90" read back by the setter gives 99.90.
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
                // For example, reading "  3.5 " sets KwotaB1 to 3.5, and writing it then gives
                // "3.50".
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out castValue))
                    this.kwotaB1Field = castValue;
            }
        }

        /// <summary>
        /// Named to match KwotaB1String so XmlSerializer finds it; renaming either side breaks the
        /// pairing, and KwotaB1 would then always be written.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return KwotaB1 != 0.00M;
        }

        /// <summary>
        /// Written as repeated PozycjaUszczegolawiajaca_1 elements without a wrapper; the items are
        /// the caller's own objects, not copies.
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
        /// Property and type share the name Aktywa_A_V_3_A; the element is named after the
        /// property.
        /// </summary>
        public Aktywa_A_V_3_A Aktywa_A_V_3_A {
            get {
                return this.aktywa_A_V_3_AField;
            }
            set {
                this.aktywa_A_V_3_AField = value;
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
        
        public Aktywa_A_V_3_B Aktywa_A_V_3_B {
            get {
                return this.aktywa_A_V_3_BField;
            }
            set {
                this.aktywa_A_V_3_BField = value;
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
        
        /// <summary>
        /// Third of the four child positions, each of a distinct type named after its letter.
        /// </summary>
        public Aktywa_A_V_3_C Aktywa_A_V_3_C {
            get {
                return this.aktywa_A_V_3_CField;
            }
            set {
                this.aktywa_A_V_3_CField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 {
            get {
                return this.pozycjaUszczegolawiajaca_4field;
            }
            set {
                this.pozycjaUszczegolawiajaca_4field = value;
            }
        }
        
        public Aktywa_A_V_3_D Aktywa_A_V_3_D {
            get {
                return this.aktywa_A_V_3_DField;
            }
            set {
                this.aktywa_A_V_3_DField = value;
            }
        }
        
        /// <summary>
        /// The last list follows the D child, so, as in Aktywa_A_V, a list closes the class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 {
            get {
                return this.pozycjaUszczegolawiajaca_5field;
            }
            set {
                this.pozycjaUszczegolawiajaca_5field = value;
            }
        }
    }
}
