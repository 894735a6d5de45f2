/*
 * Models a position for XmlSerializer with five detail lists interleaved with four children. The
 * third child, Aktywa_A_V_3, is a position class of the same layout, and the others are
 * KwotyPozycji. Amounts live in decimal fields, and the serializer reaches them only through
 * string properties that write two-decimal invariant text and keep the old value when parsing
 * fails. KwotaB1 is emitted only when nonzero, and every list or child left null is omitted.
 */
namespace XMLSprFinSk {
    using System.Xml.Serialization;
    using System.Collections.Generic;
    
    public class Aktywa_A_V {
        
        /// <summary>
        /// Shared by KwotaA and KwotaAString. It starts at zero, so an object built without setting
        /// it serializes KwotaA as "0.00".
        /// </summary>
        private decimal kwotaAField;
        
        private decimal kwotaBField;
        
        private decimal kwotaB1Field;
        
        /// <summary>
        /// List references are stored as passed in, so adding to the returned list changes what is
        /// serialized.
        /// </summary>
        private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;
        
        private KwotyPozycji aktywa_A_V_1Field;
        
        private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;
        
        private KwotyPozycji aktywa_A_V_2Field;
        
        private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;
        
        /// <summary>
        /// Holds a nested position rather than a KwotyPozycji, so the XML under this element
        /// carries its own amounts and lists.
        /// </summary>
        private Aktywa_A_V_3 aktywa_A_V_3Field;
        
        private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_4field;
        
        private KwotyPozycji aktywa_A_V_4Field;
        
        private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_5field;
        
        /// <summary>
        /// Excluded from XML; code works with this decimal, while KwotaAString carries it in the
        /// document.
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
                // Trailing zeros are always written: 10 gives "10.00" and 10.1 gives "10.10".
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                // The initial value does not matter: TryParse overwrites it, and the field is set
                // only on success.
                decimal castValue = new decimal();
                // A leading or trailing sign, spaces and one dot are accepted; "5-" reads as -5,
                // because NumberStyles.Number includes AllowTrailingSign.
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
                // Written in every output, even when zero.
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
        
        /// <summary>
        /// Element KwotaB1 in the shared amount namespace; ShouldSerializeKwotaB1String decides
        /// whether it appears at all.
        /// </summary>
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
        /// Returning false removes KwotaB1 from the output: KwotaB1 = 0 omits it, and 250.75 writes
        /// "250.75".
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return KwotaB1 != 0.00M;
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
            get {
                return this.pozycjaUszczegolawiajaca_1field;
            }
            set {
                this.pozycjaUszczegolawiajaca_1field = value;
            }
        }
        
        public KwotyPozycji Aktywa_A_V_1 {
            get {
                return this.aktywa_A_V_1Field;
            }
            set {
                this.aktywa_A_V_1Field = value;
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
        
        public KwotyPozycji Aktywa_A_V_2 {
            get {
                return this.aktywa_A_V_2Field;
            }
            set {
                this.aktywa_A_V_2Field = value;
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
        /// Unattributed, so the element name is Aktywa_A_V_3. Its content follows the Aktywa_A_V_3
        /// class, including that class's own conditional KwotaB1.
        /// </summary>
        public Aktywa_A_V_3 Aktywa_A_V_3 {
            get {
                return this.aktywa_A_V_3Field;
            }
            set {
                this.aktywa_A_V_3Field = value;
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
        
        /// <summary>
        /// Fourth child, a KwotyPozycji again; null means no element.
        /// </summary>
        public KwotyPozycji Aktywa_A_V_4 {
            get {
                return this.aktywa_A_V_4Field;
            }
            set {
                this.aktywa_A_V_4Field = value;
            }
        }
        
        /// <summary>
        /// Closing list after the fourth child; this is the fifth PozycjaUszczegolawiajaca element
        /// name in this class.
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
