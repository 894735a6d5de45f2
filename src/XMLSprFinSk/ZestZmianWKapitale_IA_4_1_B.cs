/*
 * Serializes a leaf position of the nested tree with XmlSerializer. It writes KwotaA, KwotaB and
 * KwotaB1, then PozycjaUszczegolawiajaca_1, the IA_4_1_B_1 element and PozycjaUszczegolawiajaca_2,
 * in declaration order. Each amount is one decimal field reached through an ignored decimal
 * property and a string property that the serializer uses. Output text is invariant with two
 * decimals. Parsing accepts invariant numbers and ignores failures.
 */
namespace XMLSprFinSk
{
    public class ZestZmianWKapitale_IA_4_1_B
    {
        /// <summary>
        /// Backs both KwotaA and KwotaAString, so a parsed value is immediately visible through the
        /// decimal property.
        /// </summary>
        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        /// <summary>
        /// Null on a new object, like the nested field and the second list, since the class sets no
        /// initial values.
        /// </summary>
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;

        private KwotyPozycji ZestZmianWKapitale_IA_4_1_B_1Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;

        /// <summary>
        /// Excluded from the XML; KwotaAString writes and reads this amount.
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
                // Writes two fixed decimals with a dot in every culture: 12 is written "12.00" and
                // 12.345 is rounded to "12.35" or below, never longer.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal p = 0;
                // Text that does not parse as an invariant number, such as "12,5 x" or null,
                // leaves the field unchanged rather than throwing.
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
        /// Lets XmlSerializer drop KwotaB1 when it is zero; reading a file without the element
        /// leaves it zero, so the round trip keeps the value.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return this.KwotaB1 != 0;
        }

        /// <summary>
        /// One PozycjaUszczegolawiajaca_1 element per item, without a wrapper; nothing is written
        /// for null or empty.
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
        /// Serialized as IA_4_1_B_1; a null value omits the element.
        /// </summary>
        public KwotyPozycji IA_4_1_B_1
        {
            get
            {
                return this.ZestZmianWKapitale_IA_4_1_B_1Field;
            }
            set
            {
                this.ZestZmianWKapitale_IA_4_1_B_1Field = value;
            }
        }

        /// <summary>
        /// Trailing list, written after IA_4_1_B_1.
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
