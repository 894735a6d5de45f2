/*
 * Models a position that nests another level of positions, for XmlSerializer. After the three
 * amounts come PozycjaUszczegolawiajaca_1, the IA_4_1 subtree, PozycjaUszczegolawiajaca_2, the
 * IA_4_2 element and PozycjaUszczegolawiajaca_3. Serializing this object therefore also writes the
 * whole ZestZmianWKapitale_IA_4_1 tree beneath it. Each amount is one decimal field with a
 * serializer-ignored decimal property and a string property that handles the XML text. KwotaB1 is
 * omitted when zero.
 */
namespace XMLSprFinSk
{
    public class ZestZmianWKapitale_IA_4
    {
        /// <summary>
        /// Backing field for both KwotaA and KwotaAString, so the two always agree.
        /// </summary>
        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;

        /// <summary>
        /// Holds the nested ZestZmianWKapitale_IA_4_1; it is null on a new object, and then its
        /// element and everything below it is missing from the output.
        /// </summary>
        private ZestZmianWKapitale_IA_4_1 ZestZmianWKapitale_IA_4_1Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;

        private KwotyPozycji ZestZmianWKapitale_IA_4_2Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;

        /// <summary>
        /// XmlIgnore keeps this decimal out of the XML, where KwotaAString stands in for it.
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
                // Formatting with "0.00" and the invariant culture fixes two decimals and a dot:
                // 250 is written "250.00", and 3.456 is rounded to "3.46".
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal p = 0;
                // Parsing uses the invariant culture, so a comma counts as a group separator and
                // is dropped: "2,500.00" gives 2500. On failure, including null, the field is left
                // as it was.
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
        /// XmlSerializer looks up this method by name; it returns false for zero, so KwotaB1
        /// disappears from the output, and reading a document without it leaves the field at zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return this.KwotaB1 != 0;
        }

        /// <summary>
        /// Items are written as sibling PozycjaUszczegolawiajaca_1 elements ahead of IA_4_1,
        /// because declaration order sets element order.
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
        /// The element name comes from the property, IA_4_1; its content is produced by serializing
        /// ZestZmianWKapitale_IA_4_1 the same way, with its own amounts and lists.
        /// </summary>
        public ZestZmianWKapitale_IA_4_1 IA_4_1
        {
            get
            {
                return this.ZestZmianWKapitale_IA_4_1Field;
            }
            set
            {
                this.ZestZmianWKapitale_IA_4_1Field = value;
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
        /// Written after the second detail list as IA_4_2; left out when null.
        /// </summary>
        public KwotyPozycji IA_4_2
        {
            get
            {
                return this.ZestZmianWKapitale_IA_4_2Field;
            }
            set
            {
                this.ZestZmianWKapitale_IA_4_2Field = value;
            }
        }

        /// <summary>
        /// This last list closes the element; a null list and an empty one both emit no elements.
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
