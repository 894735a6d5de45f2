/*
 * Defines the XML-serializable section that ZestZmianWKapitale_IA holds as IA_1. It follows the
 * same scheme as its parent on a smaller scale. Three amounts are stored as decimals and exposed
 * to XmlSerializer as two-decimal invariant strings. After them, three detail lists are
 * interleaved with two children: the section IA_1_1 and the plain KwotyPozycji IA_1_2. KwotaB1 is
 * written only when non-zero, and null lists or children produce no elements.
 */
namespace XMLSprFinSk
{


    /// <summary>
    /// Nothing here sums or checks the amounts against the children's amounts; each value is stored
    /// exactly as assigned.
    /// </summary>
    public class ZestZmianWKapitale_IA_1
    {

        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        /// <summary>
        /// The lists and children start null, so a new instance serializes as only KwotaA and
        /// KwotaB, both "0.00".
        /// </summary>
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;

        /// <summary>
        /// Points to ZestZmianWKapitale_IA_1_1, which nests two more sections, IA_1_1_A and
        /// IA_1_1_B.
        /// </summary>
        private ZestZmianWKapitale_IA_1_1 ZestZmianWKapitale_IA_1_1Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;

        /// <summary>
        /// A plain KwotyPozycji, serialized between detail lists 2 and 3.
        /// </summary>
        private KwotyPozycji ZestZmianWKapitale_IA_1_2Field;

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
        /// As a round-trip example, reading "1 234.56" fails because a space is not the invariant
        /// group separator, while "1,234.56" parses to 1234.56 and is written back as "1234.56".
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
                // On failure the previous KwotaA stays, so an unreadable element does not zero out
                // a value set earlier on the same instance.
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
        /// Always emitted; a missing KwotaB element on input simply leaves the field at 0.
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
        /// Emitted only when ShouldSerializeKwotaB1String returns true.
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
            // A negative value such as -0.01 also counts as set and is written as "-0.01".
            return (KwotaB1 != 0);
        }

        /// <summary>
        /// Written after the amounts and before IA_1_1, as one element per item.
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
        /// Written as IA_1_1 under its property name, and omitted while null.
        /// </summary>
        public ZestZmianWKapitale_IA_1_1 IA_1_1
        {
            get
            {
                return this.ZestZmianWKapitale_IA_1_1Field;
            }
            set
            {
                this.ZestZmianWKapitale_IA_1_1Field = value;
            }
        }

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
        /// Written as IA_1_2 after list 2; the setter accepts null, which removes it from the
        /// output.
        /// </summary>
        public KwotyPozycji IA_1_2
        {
            get
            {
                return this.ZestZmianWKapitale_IA_1_2Field;
            }
            set
            {
                this.ZestZmianWKapitale_IA_1_2Field = value;
            }
        }

        /// <summary>
        /// Last detail list of this section, written after IA_1_2.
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
