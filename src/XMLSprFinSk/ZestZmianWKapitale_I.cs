/*
 * Defines the XML-serializable section that the container class exposes as I. It uses the same
 * three-amount scheme as the other section classes, with decimal values read by code and formatted
 * strings read by XmlSerializer. Around a single KwotyPozycji child, I_1, it places two detail
 * lists. Output order is KwotaA, KwotaB, KwotaB1 when non-zero, the PozycjaUszczegolawiajaca_1
 * items, I_1, then the PozycjaUszczegolawiajaca_2 items.
 */
namespace XMLSprFinSk
{

    /// <summary>
    /// A plain data holder: setters store whatever they are given without checks, and nothing is
    /// derived from the amounts or the children.
    /// </summary>
    public class ZestZmianWKapitale_I
    {

        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        /// <summary>
        /// Starts null; both null and an empty list produce no PozycjaUszczegolawiajaca_1 elements.
        /// </summary>
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;

        private KwotyPozycji ZestZmianWKapitale_I_1Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;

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
        /// Writes the value with exactly two decimals in the invariant culture, so 7 becomes "7.00"
        /// and 0.126 becomes "0.13" after rounding.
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
                // Parsing is culture-invariant, so "1,5" is not read as one and a half; text that
                // fails to parse leaves KwotaA as it was.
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
        /// KwotaB has no ShouldSerialize method, so a KwotaB never set is still written as 0.00.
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
            // Because this reads KwotaB1 rather than the string, assigning KwotaB1String a value
            // that parses to zero, such as "0.00", also suppresses the element.
            return (KwotaB1 != 0);
        }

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
        /// Unattributed, so it is named I_1 in the output; being a class type, it is simply omitted
        /// while null.
        /// </summary>
        public KwotyPozycji I_1
        {
            get
            {
                return this.ZestZmianWKapitale_I_1Field;
            }
            set
            {
                this.ZestZmianWKapitale_I_1Field = value;
            }
        }

        /// <summary>
        /// Closes the section: its items follow I_1 as repeated PozycjaUszczegolawiajaca_2
        /// elements.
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
    }
}
