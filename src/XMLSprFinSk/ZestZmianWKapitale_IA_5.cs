/*
 * Serializes a position that contains a further nested position, using XmlSerializer. After the
 * three amounts come PozycjaUszczegolawiajaca_1, the IA_5_1 subtree of type
 * ZestZmianWKapitale_IA_5_1, PozycjaUszczegolawiajaca_2, the IA_5_2 element and
 * PozycjaUszczegolawiajaca_3. Declaration order fixes the element order. Each amount is kept once
 * as a decimal and crosses into XML through a string property with two-decimal invariant text.
 * KwotaB1 is written only when it is nonzero.
 */
namespace XMLSprFinSk
{
    public class ZestZmianWKapitale_IA_5
    {
        /// <summary>
        /// The single store behind KwotaA and KwotaAString.
        /// </summary>
        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;
        
        /// <summary>
        /// Holds the ZestZmianWKapitale_IA_5_1 child; it is null unless assigned, and when null the
        /// whole IA_5_1 element is absent.
        /// </summary>
        private ZestZmianWKapitale_IA_5_1 ZestZmianWKapitale_IA_5_1Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;

        private KwotyPozycji ZestZmianWKapitale_IA_5_2Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;

        /// <summary>
        /// Ignored by XmlSerializer, which writes the KwotaA element from KwotaAString instead.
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
                // Formats with a dot and exactly two decimals: 5000 is written "5000.00" and 0.1
                // is written "0.10".
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal p = 0;
                // NumberStyles.Number with the invariant culture reads "5,000.10" as 5000.10. Null
                // or malformed input makes TryParse return false, and the field keeps its value.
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
        /// Matched to KwotaB1String by XmlSerializer's naming rule; returning false for zero
        /// suppresses the element.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return this.KwotaB1 != 0;
        }

        /// <summary>
        /// Each item is written as a PozycjaUszczegolawiajaca_1 element before IA_5_1, without a
        /// container element.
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
        /// Serialized as IA_5_1, with the nested object's members written inside it.
        /// </summary>
        public ZestZmianWKapitale_IA_5_1 IA_5_1
        {
            get
            {
                return this.ZestZmianWKapitale_IA_5_1Field;
            }
            set
            {
                this.ZestZmianWKapitale_IA_5_1Field = value;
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
        /// Written as IA_5_2, between the second and third detail lists; a null value writes
        /// nothing.
        /// </summary>
        public KwotyPozycji IA_5_2
        {
            get
            {
                return this.ZestZmianWKapitale_IA_5_2Field;
            }
            set
            {
                this.ZestZmianWKapitale_IA_5_2Field = value;
            }
        }

        /// <summary>
        /// Last detail group; it is empty in the output when the list is null or has no items.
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
