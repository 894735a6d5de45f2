/*
 * Serializes the middle level of a nested position with XmlSerializer. After the three amounts
 * come PozycjaUszczegolawiajaca_1, the IA_4_1_A subtree, PozycjaUszczegolawiajaca_2, the IA_4_1_B
 * subtree and PozycjaUszczegolawiajaca_3, written in declaration order. Each amount is kept in one
 * decimal field. A serializer-ignored decimal property exposes it to code, and a string property
 * converts it to and from invariant text with two decimals. The two child objects are serialized
 * recursively, so their amounts follow the same rules.
 */
namespace XMLSprFinSk
{
    public class ZestZmianWKapitale_IA_4_1
    {
        /// <summary>
        /// One field serves both KwotaA and KwotaAString; it is zero unless one of them sets it.
        /// </summary>
        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;

        /// <summary>
        /// The ZestZmianWKapitale_IA_4_1_A child; it is null until assigned, because no constructor
        /// creates it.
        /// </summary>
        private ZestZmianWKapitale_IA_4_1_A ZestZmianWKapitale_IA_4_1_AField;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;

        /// <summary>
        /// The ZestZmianWKapitale_IA_4_1_B child, also null on a new object; when null, its element
        /// is omitted.
        /// </summary>
        private ZestZmianWKapitale_IA_4_1_B ZestZmianWKapitale_IA_4_1_BField;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;

        /// <summary>
        /// Not serialized; the KwotaA element is produced by KwotaAString from the same field.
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

        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                // The output always has two decimals and a dot: 1000 is written "1000.00", with no
                // group separator, and 0.125 is rounded to two places.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal p = 0;
                // Lenient invariant parse: "+42" and " 42.0 " both give 42, while "4 2" fails and
                // leaves the current value in place.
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

        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal p = 0;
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

        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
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
        /// Called by XmlSerializer before it writes KwotaB1String; a zero amount means no KwotaB1
        /// element, which reads back as zero anyway.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return this.KwotaB1 != 0;
        }

        /// <summary>
        /// Repeated PozycjaUszczegolawiajaca_1 elements, one per item, placed before IA_4_1_A with
        /// no wrapper.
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
        /// Emitted as IA_4_1_A, holding the child's own amounts and its four detail lists.
        /// </summary>
        public ZestZmianWKapitale_IA_4_1_A IA_4_1_A
        {
            get
            {
                return this.ZestZmianWKapitale_IA_4_1_AField;
            }
            set
            {
                this.ZestZmianWKapitale_IA_4_1_AField = value;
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
        /// Emitted as IA_4_1_B after the second detail list; left out if null.
        /// </summary>
        public ZestZmianWKapitale_IA_4_1_B IA_4_1_B
        {
            get
            {
                return this.ZestZmianWKapitale_IA_4_1_BField;
            }
            set
            {
                this.ZestZmianWKapitale_IA_4_1_BField = value;
            }
        }

        /// <summary>
        /// The final group of detail elements; it writes nothing when the list is null or empty.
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
