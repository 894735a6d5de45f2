/*
 * Carries another position for XmlSerializer with the same pattern as its siblings. Code works
 * with the decimal amounts, while the string properties are what the serializer formats and
 * parses, followed by detail lists alternating with children. Here there are four lists and three
 * children, all of type KwotyPozycji, with no nested position class. The string setters keep the
 * old amount on unreadable input, and KwotaB1 is left out of the XML when zero.
 */
namespace XMLSprFinSk {
    using System.Xml.Serialization;
    using System.Collections.Generic;
    
    public class Aktywa_A_IV {
        
        /// <summary>
        /// Amount field read and written by both the decimal and the string property for KwotaA.
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        /// <summary>
        /// B1 amount; whether it is zero also decides whether the KwotaB1 element is written.
        /// </summary>
        private decimal kwotaB1Field;
        
        /// <summary>
        /// Null until set; holds whatever list is assigned, without copying it.
        /// </summary>
        private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;
        
        private KwotyPozycji aktywa_A_IV_1Field;
        
        private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;
        
        private KwotyPozycji aktywa_A_IV_2Field;
        
        private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;
        
        private KwotyPozycji aktywa_A_IV_3Field;
        
        private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_4field;
        
        /// <summary>
        /// Hidden from XML; code reads and writes the amount here, and KwotaAString carries it in
        /// the document.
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
                // Culture-independent text: even on a machine whose culture uses a comma decimal
                // separator, 2.5 is written as "2.50".
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                decimal castValue = new decimal();
                // Only text that is a number under NumberStyles.Number changes the field;
                // thousands separators are allowed, so "1,000.25" reads as 1000.25.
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

        /// <summary>
        /// Element KwotaB, in the same explicit namespace as KwotaA.
        /// </summary>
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
                // A value beyond the decimal range makes TryParse return false, so the field is
                // left as it was.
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
        /// Consulted by XmlSerializer before writing KwotaB1String. On reading, an absent KwotaB1
        /// element leaves kwotaB1Field at its current value.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return KwotaB1 != 0.00M;
        }

        /// <summary>
        /// Each item becomes a PozycjaUszczegolawiajaca_1 element; the same element names recur in
        /// every sibling class and are told apart only by their parent.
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
        /// Unattributed child, serialized under its property name Aktywa_A_IV_1.
        /// </summary>
        public KwotyPozycji Aktywa_A_IV_1 {
            get {
                return this.aktywa_A_IV_1Field;
            }
            set {
                this.aktywa_A_IV_1Field = value;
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
        
        public KwotyPozycji Aktywa_A_IV_2 {
            get {
                return this.aktywa_A_IV_2Field;
            }
            set {
                this.aktywa_A_IV_2Field = value;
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
        
        public KwotyPozycji Aktywa_A_IV_3 {
            get {
                return this.aktywa_A_IV_3Field;
            }
            set {
                this.aktywa_A_IV_3Field = value;
            }
        }
        
        /// <summary>
        /// Final list after the third child; a null list here writes nothing at the end.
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
