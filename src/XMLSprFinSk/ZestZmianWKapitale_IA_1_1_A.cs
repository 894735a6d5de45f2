/*
 * Maps one statement position to XML through XmlSerializer: three amounts, then a nested
 * KwotyPozycji element placed between two lists of detail items. Each amount sits in one decimal
 * field behind two properties. The decimal property is ignored by the serializer. The string
 * property writes and reads the amount under the schema namespace. Elements are written in
 * declaration order (KwotaA, KwotaB, KwotaB1, PozycjaUszczegolawiajaca_1, IA_1_1_A_1,
 * PozycjaUszczegolawiajaca_2), so moving a property moves its element.
 */
namespace XMLSprFinSk
{
    public class ZestZmianWKapitale_IA_1_1_A
    {

        /// <summary>
        /// Shared by KwotaA and KwotaAString, so setting either one changes what the other returns;
        /// it stays zero until it is assigned or parsed.
        /// </summary>
        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        /// <summary>
        /// No initializer or constructor sets this or the other list and nested fields, so a new
        /// object has them null and callers must assign a list before adding items.
        /// </summary>
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;

        private KwotyPozycji ZestZmianWKapitale_IA_1_1_A_1Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;

        /// <summary>
        /// XmlSerializer ignores this property so the amount is not written twice; code uses this
        /// decimal, and KwotaAString is its XML form.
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
                // The invariant "0.00" format gives a dot and exactly two decimals, with no group
                // separator: 1234.5 is written "1234.50", 7 is written "7.00", and 1.234 is
                // rounded to "1.23".
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal p = 0;
                // NumberStyles.Number allows spaces around the text, a leading or trailing sign,
                // and commas as group separators, so "1,234.50" reads as 1234.50. Null or
                // unparsable text makes TryParse return false, and the field keeps its earlier
                // value without an exception.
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
        /// XmlSerializer calls this by name before writing KwotaB1String, so a zero amount is left
        /// out. On reading, an absent element leaves the field at zero, so the two cases read back
        /// the same.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return this.KwotaB1 != 0;
        }

        /// <summary>
        /// Each list item becomes its own PozycjaUszczegolawiajaca_1 element directly inside this
        /// one, with no wrapper; a null or empty list writes nothing.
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
        /// Without an attribute, the element is named IA_1_1_A_1 after the property, and it is left
        /// out when the value is null.
        /// </summary>
        public KwotyPozycji IA_1_1_A_1
        {
            get
            {
                return this.ZestZmianWKapitale_IA_1_1_A_1Field;
            }
            set
            {
                this.ZestZmianWKapitale_IA_1_1_A_1Field = value;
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
    }

}
