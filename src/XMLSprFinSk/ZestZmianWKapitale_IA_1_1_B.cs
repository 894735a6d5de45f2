/*
 * Serializes one statement position with XmlSerializer: amounts KwotaA, KwotaB and KwotaB1, then
 * PozycjaUszczegolawiajaca_1, the nested IA_1_1_B_1 element and PozycjaUszczegolawiajaca_2, in
 * that declaration order. Every amount has a decimal property for code and a string twin that the
 * serializer uses. Both properties read and write the same private field. Text is written with two
 * decimals in the invariant culture and parsed leniently on the way in.
 */
namespace XMLSprFinSk
{
    public class ZestZmianWKapitale_IA_1_1_B
    {

        /// <summary>
        /// The single store behind KwotaA and KwotaAString; a parse failure in the string setter
        /// leaves it unchanged.
        /// </summary>
        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        /// <summary>
        /// This field and the other reference fields start null, because the class has no
        /// constructor or initializers.
        /// </summary>
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1Field;

        private KwotyPozycji iA_1_1_B_1Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2Field;

        /// <summary>
        /// Kept out of the XML so that only KwotaAString produces the KwotaA element.
        /// </summary>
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
        /// The namespace is two literals joined at compile time into one constant. On reading, an
        /// element in a different namespace is skipped by XmlSerializer as unknown, and the amount
        /// stays zero.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/De" +
            "finicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal p = 0;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out p))
                {
                    this.kwotaAField = p;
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

        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/De" +
            "finicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                // Writes a dot decimal point with exactly two places in every culture: -15 is
                // written "-15.00" and 0.5 is written "0.50".
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal p = 0;
                // An input of " -12.5 " parses to -12.5, because spaces and a sign are allowed.
                // "abc" or null fails, and the previous value stays.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out p))
                {
                    this.kwotaBField = p;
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

        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/De" +
            "finicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal p = 0;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out p))
                {
                    this.kwotaB1Field = p;
                }
            }
        }
        /// <summary>
        /// Found by XmlSerializer through the ShouldSerialize plus property-name pattern;
        /// KwotaB1String is written only for a nonzero amount. KwotaA and KwotaB have no such check
        /// and appear even as "0.00".
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return this.KwotaB1 != 0;
        }

        /// <summary>
        /// The list is flattened into repeated PozycjaUszczegolawiajaca_1 elements with no
        /// enclosing element; null and empty both write nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_1Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_1Field = value;
            }
        }

        /// <summary>
        /// Serialized under the property name IA_1_1_B_1; a null value omits the element.
        /// </summary>
        public KwotyPozycji IA_1_1_B_1
        {
            get
            {
                return this.iA_1_1_B_1Field;
            }
            set
            {
                this.iA_1_1_B_1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_2Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_2Field = value;
            }
        }
    }
}
