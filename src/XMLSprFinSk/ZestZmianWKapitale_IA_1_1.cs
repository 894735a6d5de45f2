/*
 * Defines the XML-serializable section that ZestZmianWKapitale_IA_1 holds as IA_1_1. Like the
 * other section classes, it keeps KwotaA, KwotaB and KwotaB1 as decimals for code and hands
 * XmlSerializer two-decimal invariant strings, skipping KwotaB1 when it is zero. After the amounts
 * come three detail lists interleaved with two nested sections, IA_1_1_A and IA_1_1_B, in that
 * declaration order. All members are simple stored values with no cross-checks.
 */
namespace XMLSprFinSk
{

    /// <summary>
    /// Sits two levels below IA in the tree: IA holds IA_1, which holds this class.
    /// </summary>
    public class ZestZmianWKapitale_IA_1_1
    {
        /// <summary>
        /// The decimal backing fields keep the full precision assigned; only the string getters
        /// round to two places, so 10.005 stays 10.005 in KwotaA.
        /// </summary>
        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;

        /// <summary>
        /// Child section written as IA_1_1_A between lists 1 and 2.
        /// </summary>
        private ZestZmianWKapitale_IA_1_1_A ZestZmianWKapitale_IA_1_1_AField;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;

        /// <summary>
        /// Child section written as IA_1_1_B between lists 2 and 3.
        /// </summary>
        private ZestZmianWKapitale_IA_1_1_B ZestZmianWKapitale_IA_1_1_BField;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA
        {
            get
            {
                return this.kwotaAField;
            }
            set
            {
                this.kwotaAField = value;
            }
        }

        /// <summary>
        /// The getter gives "0.10" for 0.1 and "1000000.00" for 999999.999, since rounding to two
        /// places can carry into the integer part.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal number;
                number = 0;
                // Parsing uses the invariant culture regardless of the machine's settings,
                // matching the invariant formatting in the getter.
                if (((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out number) == true)))
                {
                    this.kwotaAField = number;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB
        {
            get
            {
                return this.kwotaBField;
            }
            set
            {
                this.kwotaBField = value;
            }
        }

        /// <summary>
        /// KwotaB's string form; unlike KwotaB1 it has no condition, so the element is present in
        /// every serialized instance.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal number;
                number = 0;
                if (((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out number) == true)))
                {
                    this.kwotaBField = number;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB1
        {
            get
            {
                return this.kwotaB1Field;
            }
            set
            {
                this.kwotaB1Field = value;
            }
        }

        /// <summary>
        /// During serialization this getter runs only after ShouldSerializeKwotaB1String has
        /// returned true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal number;
                number = 0;
                if (((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out number) == true)))
                {
                    this.kwotaB1Field = number;
                }
            }
        }
        /// <summary>
        /// Sprawdza czy surowa wartosc zostala ustawiona.
        /// Type="xs:decimal" minOccurs="0" - to wartosc opcjonalna.
        /// Ten warunek spowoduje ze gdy nie podamy wartosi, w dokumencie finalnym wartosi nie bedzie.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            // Returns false for any exact zero, including 0.00m, since decimal equality ignores
            // trailing zeros.
            return (KwotaB1 != 0);
        }

        /// <summary>
        /// First detail list, written right after the amounts.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_1field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_1field = value;
            }
        }

        /// <summary>
        /// Omitted while null; otherwise written as IA_1_1_A, with its content produced by that
        /// class.
        /// </summary>
        public ZestZmianWKapitale_IA_1_1_A IA_1_1_A
        {
            get
            {
                return this.ZestZmianWKapitale_IA_1_1_AField;
            }
            set
            {
                this.ZestZmianWKapitale_IA_1_1_AField = value;
            }
        }

        /// <summary>
        /// Items written between IA_1_1_A and IA_1_1_B.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_2field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_2field = value;
            }
        }

        /// <summary>
        /// Omitted while null; otherwise written as IA_1_1_B.
        /// </summary>
        public ZestZmianWKapitale_IA_1_1_B IA_1_1_B
        {
            get
            {
                return this.ZestZmianWKapitale_IA_1_1_BField;
            }
            set
            {
                this.ZestZmianWKapitale_IA_1_1_BField = value;
            }
        }

        /// <summary>
        /// Final detail list of this section; its items end the IA_1_1 element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_3field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_3field = value;
            }
        }
    }


}
